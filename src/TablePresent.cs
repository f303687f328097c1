/*
 * Copies a presentation row into a packet, storing its Data field as a nested packet rather than
 * as text.
 */
using Library;
namespace DataNetUtil
{
    public class TablePresent
    {
        // #static
        public static void Pull( Library.Packet p, Library.TableBasic t )
        {
            Pull( p, DataNetModule.ModuleData.FromTable( t ) );
        }
        public static void Pull( Library.Packet p, DataNetModule.ModuleData d )
        {
            p["PresentName"]    = (string) d.GetField( "PresentName" );
            p["PresentTitle"]   = (string) d.GetField( "PresentTitle" );
            Packet q = new Packet();
            // The Data text is read as markup into q, so p["Data"] holds a packet instead of the
            // string.
            q.MarkupIn( (string) d.GetField( "Data" ), "Packet" );
            p["Data"] = q;
            // ImageCount must hold a boxed long for this cast.
            p["ImageCount"]     = (long)   d.GetField( "ImageCount" );
        }
    }
}
