// Stand-in for the back-end service behind IService, which can't be had here.
using System;
using System.Collections.Generic;
using System.ServiceModel;

using WcfObjects;

namespace WcfStubs
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    public class CategoryService : IService
    {
        private Category[] categories;

        public CategoryService(Category[] categories)
        {
            this.categories = categories;
        }

        public IEnumerable<Category> GetCategories()
        {
            return categories;
        }

        public Category GetCategoryById(int id)
        {
            return Array.Find(categories, c => c.Id == id);
        }

        public static ServiceHost Open(params Category[] categories)
        {
            var host = new ServiceHost(new CategoryService(categories), new WcfClient.Client().Endpoint.Address.Uri);
            host.Open();
            return host;
        }
    }
}
