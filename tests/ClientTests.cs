/*
 * Each test hosts a CategoryService on Client's endpoint address, disposes it at the end, and
 * checks what Client returns.
 */
using System.Linq;

using WcfObjects;
using WcfStubs;
using Xunit;

namespace WcfClient.Tests
{
    public class ClientTests
    {
        [Fact]
        public void GetCategoriesListsWhatTheServiceHolds()
        {
            using (CategoryService.Open(new Category { Id = 1, Name = "Books" }, new Category { Id = 2, Name = "Music" }))
            {
                var names = new Client().GetCategories().Select(c => c.Name);

                // The names must come back in the same order as the array handed to Open.
                Assert.Equal(new[] { "Books", "Music" }, names);
            }
        }

        [Fact]
        public void GetCategoryByIdAsksHandlersBeforeTheService()
        {
            using (CategoryService.Open(new Category { Id = 1, Name = "Books" }))
            {
                var client = new Client();
                Assert.Equal("Books", client.GetCategoryById(1).Name);

                // A result that is not a Category is expected to be ignored, leaving the service's
                // answer.
                client.GetCategoryByIdInvoked += (sender, args) => args.FoundObject = "not a category";
                Assert.Equal("Books", client.GetCategoryById(1).Name);

                client.GetCategoryByIdInvoked += (sender, args) => args.FoundObject = new Category { Id = args.SubjectId, Name = "Local" };
                // Id 7 is not hosted, so this name can only come from the second handler.
                Assert.Equal("Local", client.GetCategoryById(7).Name);
            }
        }
    }
}
