/*
 * Copies a row's Name field into a packet, first turning a basic table into module data when one
 * is given.
 */
namespace DataNetUtil
{
    public class TableDocGroup
    {
        // #static
        public static void Pull( Library.Packet p, Library.TableBasic t )
        {
            Pull( p, DataNetModule.ModuleData.FromTable( t ) );
        }
        public static void Pull( Library.Packet p, DataNetModule.ModuleData d )
        {
            p["Name"]           = (string) d.GetField( "Name" );
        }
    }
}
