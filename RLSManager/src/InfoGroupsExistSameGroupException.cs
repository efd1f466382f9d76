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
    }
}
