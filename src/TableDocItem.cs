/*
 * Copies an item row's type, description and original name, size and CRC16 into a packet under the
 * same keys, first turning a basic table into module data when needed.
 */
using System;
namespace DataNetUtil
{
    public class TableDocItem
    {
        // #static
        public static void Pull( Library.Packet p, Library.TableBasic t )
        {
            Pull( p, DataNetModule.ModuleData.FromTable( t ) );
        }
        public static void Pull( Library.Packet p, DataNetModule.ModuleData d )
        {
            p["Type"]           = (string) d.GetField( "Type" );
            p["Description"]    = (string) d.GetField( "Description" );
            p["OrigName"]       = (string) d.GetField( "OrigName" );
            // This cast and the next unbox to long, so both fields must hold a boxed long; any
            // other type throws.
            p["OrigSize"]       = (long)   d.GetField( "OrigSize" );
            p["OrigCRC16"]      = (long)   d.GetField( "OrigCRC16" );
        }
    }
}
