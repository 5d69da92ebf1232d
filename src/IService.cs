/*
 * WCF contract offering two operations: listing every category and fetching one by its id.
 */
using System.Collections.Generic;
using System.ServiceModel;

namespace WcfObjects
{
    [ServiceContract]
    public interface IService
    {
        [OperationContract]
        IEnumerable<Category> GetCategories();

        [OperationContract]
        Category GetCategoryById(int id);
    }
}
