/*
 * Builds one packet from five sample records, each pulled in by its own table type, and prints it.
 * Then it loads net worth cut-offs from the init file named by the first argument, reports the
 * band of each further argument, and writes the cut-offs back. The first argument must be present,
 * and each later one must be a decimal in invariant form.
 */
using System;
using System.Collections;
using System.Globalization;
using Library;
using DataNetUtil;
namespace Example
{
    /// <summary>
    /// Pulls one record of each kind into a packet and prints it, then sorts the balances given
    /// after the init file's path into net worth bands.
    /// </summary>
    public class Program
    {
        // #static
        static TableBasic Table( params object[] Fields )
        {
            TableBasic t = new TableBasic();
            // Arguments come as name, value pairs; with an odd count the last Fields[i + 1] reads
            // past the end and throws.
            for ( int i = 0; i < Fields.Length; i += 2 )
            {
                t[ (string) Fields[i] ] = Fields[ i + 1 ];
            }
            return t;
        }
        static void Print( Packet p, string Indent )
        {
            foreach ( DictionaryEntry e in p.TheList )
            {
                Console.WriteLine( Indent + e.Key + " = " + e.Value );
                // A nested packet is printed after its own line, four spaces deeper, so the
                // recursion walks the whole tree.
                if ( e.Value is Packet )
                {
                    Print( (Packet) e.Value, Indent + "    " );
                }
            }
        }
        public static void Main( string[] args )
        {
            Packet p = new Packet();
            TableDocGroup.Pull( p, Table( "Name", "Contracts" ) );
            TableDocItem.Pull( p, Table( "Type", "pdf", "Description", "Lease", "OrigName", "lease.pdf",
                                         "OrigSize", 48213L, "OrigCRC16", 40961L ) );
            TableEmployer.Pull( p, Table( "Occupation", "Clerk", "Organization", "Acme", "Department", "Sales",
                                          "Title", "Lead", "AnnualSalary", 52000m ), "Emp1" );
            TableIForms.Pull( p, Table( "FormName", "W4", "FormTitle", "Withholding", "FormData", "a=1",
                                        "FormState", true ) );
            TablePresent.Pull( p, Table( "PresentName", "Q3", "PresentTitle", "Results", "ImageCount", 2L,
                "Data", "<Packet><Slide>Intro</Slide><Notes><Author>Ann</Author></Notes></Packet>" ) );
            Print( p, "" );
            InitFile  Init  = new InitFile( args[0] );
            WorthList Worth = new WorthList();
            Worth.InitFileGet( Init );
            for ( int i = 1; i < args.Length; i++ )
            {
                // Invariant culture makes a point the decimal separator whatever the machine's
                // settings; text that is not a number throws.
                decimal b = decimal.Parse( args[i], CultureInfo.InvariantCulture );
                Console.WriteLine( b + " is in band " + Worth.FindBand( b ) );
            }
            Worth.InitFileSet( Init );
        }
    }
}
