using System;
using System.IO;
using Android;
using Xunit;

namespace AndroidWebApp.Tests
{
    public class MainActivityTests
    {
        const string Login = "https://www.vaultservice.example/account/accountlogin";
        const string Register = "https://www.vaultservice.example/account/register";

        /// <summary>
        /// Console input and output are process-wide, so each run replaces both, and empty lines
        /// are dropped from the captured screen.
        /// </summary>
        static string[] Run(string touches)
        {
            StringWriter screen = new StringWriter();
            Console.SetIn(new StringReader(touches));
            Console.SetOut(screen);
            Launcher.Main();
            return screen.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
        }

        [Fact]
        public void StartShowsLoginPage()
        {
            Assert.Equal(new[] { Login }, Run(""));
        }

        [Fact]
        public void TappedLinkOpensInApp()
        {
            Assert.Equal(new[] { Login, Register }, Run(Register));
        }

        [Fact]
        public void HomeGoesToLoginPage()
        {
            Assert.Equal(new[] { Login, Register, Login }, Run(Register + "\nhome"));
        }

        [Fact]
        public void RefreshLoadsCurrentPageAgain()
        {
            Assert.Equal(new[] { Login, Register, Register }, Run(Register + "\nrefresh"));
        }

        [Fact]
        public void BackGoesBackOnePageThenClosesTheApp()
        {
            // Nothing is expected after the second back, so home must load no page, because the
            // launcher stops reading touches once the activity is finishing.
            Assert.Equal(new[] { Login, Register, Login }, Run(Register + "\nback\nback\nhome"));
        }
    }
}
