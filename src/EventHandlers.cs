/*
 * Event arguments carry the requested id to handlers and bring a found object back to the raiser.
 */
namespace WcfClient
{
    public class FindObjectByIdEventArgs
    {
        /// <summary>
        /// Stays null unless a handler sets it, which the caller treats as not found.
        /// </summary>
        private object foundObject;
        private int subjectId;

        public object FoundObject
        {
            get { return foundObject; }
            set { foundObject = value; }
        }

        public int SubjectId
        {
            get { return subjectId; }
            set { subjectId = value; }
        }

        public FindObjectByIdEventArgs(int id)
        {
            subjectId = id;
        }
    }

    public delegate void FindObjectByIdInvokedDelegate(object sender, FindObjectByIdEventArgs args);
}
