/*
 * Copies a form row's name, title, data text and state into a packet under the same keys, after
 * turning a basic table into module data.
 */
namespace DataNetUtil
{
    public class TableIForms
    {
        // #static
        public static void Pull( Library.Packet p, Library.TableBasic t )
        {
            Pull( p, DataNetModule.ModuleData.FromTable( t ) );
        }
        public static void Pull( Library.Packet p, DataNetModule.ModuleData d )
        {
            p["FormName"]  = (string) d.GetField( "FormName" );
            p["FormTitle"] = (string) d.GetField( "FormTitle" );
            p["FormData"]  = (string) d.GetField( "FormData" );
            // FormState must hold a bool; null or another type throws on this cast.
            p["FormState"] = (bool)   d.GetField( "FormState" );
        }
    }
}
