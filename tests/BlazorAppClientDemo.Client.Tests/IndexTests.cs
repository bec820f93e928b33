/*
 * Renders the client app with bUnit and drives its three select elements, taken in document order
 * as workspace, profile and role. Helpers read option texts from the markup, and one test also
 * reads the bound values off the Index component.
 */
using System.Linq;
using AngleSharp.Dom;
using BlazorAppClientDemo.Client.Pages;
using Bunit;
using Xunit;

namespace BlazorAppClientDemo.Client.Tests
{
    // Each test renders App as Program does: its Router serves Index at "/", where bUnit starts.
    public class IndexTests : BunitContext
    {
        /// <summary>
        /// Game names in option order; a workspace's list puts its number in front of each, as in 2
        /// - Badminton.
        /// </summary>
        private static readonly string[] Games = { "American Football", "Badminton", "Basketball", "Cricket", "Football", "Golf", "Hockey" };

        private static string[] Options(IElement select) => select.QuerySelectorAll("option").Select(option => option.TextContent).ToArray();

        /// <summary>
        /// Finds the option whose value equals the select's value attribute, so the select must
        /// hold a value that one of its options carries.
        /// </summary>
        private static string Shown(IElement select) => select.QuerySelector($"option[value='{select.GetAttribute("value")}']").TextContent;

        [Fact]
        public void OpeningShowsTheTabWithWorkspacesAndEmptyProfileAndRole()
        {
            var app = Render<App>();

            Assert.Equal("DropDownList Test", app.Find("[role=tab]").TextContent);
            Assert.Equal(new[] { "WorkSpace:", "Profile", "Role:" }, app.FindAll("label").Select(label => label.TextContent));
            var selects = app.FindAll("select");
            Assert.Equal(new[] { "", "Complex Game 1", "Complex Game 2" }, Options(selects[0]));
            Assert.Equal(new[] { "" }, Options(selects[1]));
            Assert.Equal(new[] { "" }, Options(selects[2]));
        }

        [Fact]
        public void ChoosingAWorkspaceReplacesProfileAndRoleWithItsGames()
        {
            var app = Render<App>();

            // Choosing 2 first means the switch to 1 replaces a list that is already filled, not
            // only the empty starting list.
            foreach (var workspace in new[] { "2", "1" })
            {
                app.FindAll("select")[0].Change(workspace);

                var expected = new[] { "" }.Concat(Games.Select(game => workspace + " - " + game));
                Assert.Equal(expected, Options(app.FindAll("select")[1]));
                Assert.Equal(expected, Options(app.FindAll("select")[2]));
            }
        }

        [Fact]
        public void ChosenProfileAndRoleAreBoundAndStayShown()
        {
            var app = Render<App>();

            app.FindAll("select")[0].Change("1");
            // Option values count from 1 through Games, so 4 is Cricket and 6 is Golf.
            app.FindAll("select")[1].Change("4");
            app.FindAll("select")[2].Change("6");

            var page = app.FindComponent<Index>().Instance;
            Assert.Equal((4, 6), (page.SecondVal, page.ThirdVal));
            Assert.Equal("1 - Cricket", Shown(app.FindAll("select")[1]));
            Assert.Equal("1 - Golf", Shown(app.FindAll("select")[2]));

            app.FindAll("select")[0].Change("2");

            // Changing the workspace resets both bound values to null and puts the empty option
            // first again.
            Assert.Equal((null, null), (page.SecondVal, page.ThirdVal));
            Assert.Equal("", Options(app.FindAll("select")[1])[0]);
            Assert.Equal("", Options(app.FindAll("select")[2])[0]);
        }
    }
}
