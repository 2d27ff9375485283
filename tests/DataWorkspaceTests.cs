/*
 * Checks the behaviour Program depends on: each workspace holds its own ApplicationData, and each
 * entity set numbers its entities from 1 in the order added. It also checks that the _Single and
 * _SingleOrDefault queries look up an Id only within their own set and workspace, and that Main
 * prints the expected lines and exit codes.
 */
namespace LightSwitchApplication.Tests
{
    using System;
    using System.IO;
    using System.Linq;
    using Xunit;

    public class DataWorkspaceTests
    {
        [Fact]
        public void ApplicationDataIsOnePerWorkspace()
        {
            var workspace = new DataWorkspace();

            // Repeated reads give one instance per workspace, and a second workspace gets a
            // different one.
            Assert.Same(workspace.ApplicationData, workspace.ApplicationData);
            Assert.NotSame(workspace.ApplicationData, new DataWorkspace().ApplicationData);
        }

        [Fact]
        public void EntitySetsNumberTheirOwnEntitiesInTheOrderAdded()
        {
            var data = new DataWorkspace().ApplicationData;

            var tea = data.Products.AddNew();
            var coffee = data.Products.AddNew();
            var drinks = data.Categories.AddNew();

            Assert.Equal(new[] { tea, coffee }, data.Products);
            // Ids count per set: Products gets 1 and 2, while the first Category still gets 1.
            Assert.Equal(new[] { 1, 2 }, data.Products.Select(product => product.Id));
            Assert.Equal(new[] { drinks }, data.Categories);
            Assert.Equal(1, drinks.Id);
            // A fresh workspace starts with empty sets, so entities added above are not shared.
            Assert.Empty(new DataWorkspace().ApplicationData.Products);
        }

        [Fact]
        public void QueriesFindTheEntityWithTheIdInTheirOwnSet()
        {
            var data = new DataWorkspace().ApplicationData;
            var tea = data.Products.AddNew();
            var coffee = data.Products.AddNew();
            var drinks = data.Categories.AddNew();

            Assert.Same(coffee, data.Products_Single(2));
            Assert.Same(tea, data.Products_SingleOrDefault(1));
            Assert.Same(drinks, data.Categories_Single(1));
            Assert.Same(drinks, data.Categories_SingleOrDefault(1));

            // Single throws for an Id with no match or for a null Id, while SingleOrDefault
            // returns null in the same cases.
            Assert.Throws<InvalidOperationException>(() => data.Products_Single(3));
            Assert.Throws<InvalidOperationException>(() => data.Categories_Single(null));
            Assert.Null(data.Categories_SingleOrDefault(2));
            Assert.Null(data.Products_SingleOrDefault(null));
            // Id 1 exists only in the other workspace's set, so this lookup finds nothing.
            Assert.Null(new DataWorkspace().ApplicationData.Products_SingleOrDefault(1));
        }

        [Fact]
        public void ExampleAddsTheNamesAndListsThemBackThroughTheQueries()
        {
            var output = new StringWriter();
            var error = new StringWriter();
            // Redirects both console writers so Main's output and usage lines can be compared.
            Console.SetOut(output);
            Console.SetError(error);

            Assert.Equal(0, Program.Main(new[] { "Categories", "Drinks", "Food" }));
            // Two names get Ids 1 and 2, so the closing query asks for 3 and prints none; newlines
            // are normalized so the comparison holds on any platform.
            Assert.Equal(
                "Categories_Single(1): Drinks\nCategories_Single(2): Food\nCategories_SingleOrDefault(3): none\n",
                output.ToString().Replace(Environment.NewLine, "\n"));

            Assert.Equal(1, Program.Main(new[] { "Orders", "Tea" }));
            Assert.Equal(1, Program.Main(new string[0]));
            // Each of the two rejected calls writes exactly one usage line.
            Assert.Equal(2, error.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries).Length);
        }
    }
}
