using System.Collections;
using Library;
namespace DataNetModule
{
    /// <summary>
    /// A record's fields as the Pull methods read them, each object as it was stored.
    /// </summary>
    public class ModuleData
    {
        // #dynamic
        private Hashtable TheList;
        // #static
        public static ModuleData FromTable( TableBasic t )
        {
            ModuleData d = new ModuleData();
            d.TheList    = new Hashtable( t.TheList );
            return d;
        }
        // #methods
        public object GetField( string Name )
        {
            // Null for a field that the record lacks.
            return TheList[ Name ];
        }
    }
}
