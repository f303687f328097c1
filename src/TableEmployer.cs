/*
 * Copies a row's employment fields into a packet, turning a basic table into module data first;
 * each key is the caller's prefix plus a fixed name, so prefix "Prev" gives "PrevEmpName".
 */
using Library;
namespace DataNetUtil
{
    public class TableEmployer
    {
        // #static
        public static void Pull( Library.Packet p, Library.TableBasic t, string prefix )
        {
            Pull( p, DataNetModule.ModuleData.FromTable( t ), prefix );
        }
        public static void Pull( Library.Packet p, DataNetModule.ModuleData d, string prefix )
        {
            p[ prefix + "Occupation" ]      = (string)  d.GetField( "Occupation" );
            // From here the packet names differ from the field names: Organization, Department,
            // Title and AnnualSalary become EmpName, EmpDepartment, EmpTitle and EmpSalary.
            p[ prefix + "EmpName" ]         = (string)  d.GetField( "Organization" );
            p[ prefix + "EmpDepartment" ]   = (string)  d.GetField( "Department" );
            p[ prefix + "EmpTitle" ]        = (string)  d.GetField( "Title" );
            // The cast unboxes, so AnnualSalary must hold a decimal.
            p[ prefix + "EmpSalary" ]       = (decimal) d.GetField( "AnnualSalary" );
        }
    }
}
