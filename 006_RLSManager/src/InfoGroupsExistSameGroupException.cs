using System;

namespace RLSManager
{
    /// <summary>
    /// Thrown by InfoGroups.AddGroup when a group of the same name already exists.
    /// </summary>
    [Serializable]
    public class InfoGroupsExistSameGroupException : System.Exception
    {
        public InfoGroupsExistSameGroupException() :
            base()
        {
        }

        public InfoGroupsExistSameGroupException(String msg) :
            base(msg)
        {
        }

        public InfoGroupsExistSameGroupException(String msg, System.Exception inner) :
            base(msg, inner)
        {
        }
    }
}
