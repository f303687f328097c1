using System.Collections;
namespace Library
{
    /// <summary>
    /// One stored record: named fields whose values keep their stored types.
    /// </summary>
    public class TableBasic
    {
        // #dynamic
        public Hashtable TheList = new Hashtable();
        // #indexers
        public object this[ string Name ]
        {
            set { TheList[ Name ] = value; }
        }
    }
}
