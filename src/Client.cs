/*
 * Proxies service calls over the WCF channel, but lets event subscribers supply a category by id
 * before the service is asked.
 */
using System.Collections.Generic;
using System.ServiceModel;

using WcfObjects;


namespace WcfClient
{
    public class Client : ClientBase<IService>, IService
    {
        public IEnumerable<Category> GetCategories()
        {
            return Channel.GetCategories();
        }

        public event FindObjectByIdInvokedDelegate GetCategoryByIdInvoked;

        public Category GetCategoryById(int id)
        {
            Category category = null;

            if (GetCategoryByIdInvoked != null)
            {
                var args = new FindObjectByIdEventArgs(id);

                GetCategoryByIdInvoked(this, args);

                category = args.FoundObject as Category;
            }

            // The service is queried when no handler is attached, a handler leaves the result
            // null, or it sets an object that is not a Category.
            if (category == null)
            {
                category = Channel.GetCategoryById(id);
            }

            return category;
        }
    }
}
