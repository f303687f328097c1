/*
 * Checks that each record type's Pull copies a table's fields into a packet under the expected
 * keys and types. The cases cover a plain group name, a document item whose size fields must be
 * long, employer fields renamed under a prefix, form fields, and presentation markup turned into
 * nested packets.
 */
using System;
using Library;
using DataNetModule;
using Xunit;
namespace DataNetUtil.Tests
{
    public class TablePullTests
    {
        // #static
        static TableBasic Table( params object[] Fields )
        {
            TableBasic t = new TableBasic();
            // Same pairing helper as the example program: even slots are names, odd slots their
            // values.
            for ( int i = 0; i < Fields.Length; i += 2 )
            {
                t[ (string) Fields[i] ] = Fields[ i + 1 ];
            }
            return t;
        }
        // #methods
        [Fact]
        public void DocGroupPullsFromTableAndModuleData()
        {
            TableBasic t = Table( "Name", "Contracts" );
            Packet p = new Packet();
            Packet q = new Packet();
            TableDocGroup.Pull( p, t );
            // This call goes through ModuleData, which copies the table's Hashtable, so both
            // overloads must give the same entry.
            TableDocGroup.Pull( q, ModuleData.FromTable( t ) );
            Assert.Equal( "Contracts", p["Name"] );
            Assert.Equal( "Contracts", q["Name"] );
        }
        [Fact]
        public void DocItemPullsItsFieldsAndRefusesAnIntSize()
        {
            Packet p = new Packet();
            TableDocItem.Pull( p, Table( "Type", "pdf", "Description", "Lease", "OrigName", "lease.pdf",
                                         "OrigSize", 48213L, "OrigCRC16", 40961L ) );
            Assert.Equal( "pdf", p["Type"] );
            Assert.Equal( "Lease", p["Description"] );
            Assert.Equal( "lease.pdf", p["OrigName"] );
            Assert.Equal( 48213L, p["OrigSize"] );
            Assert.Equal( 40961L, p["OrigCRC16"] );
            // Here 48213 is an int, not a long, so the pull throws InvalidCastException; the sizes
            // must be stored as long.
            Assert.Throws<InvalidCastException>( () => TableDocItem.Pull( new Packet(),
                Table( "OrigSize", 48213, "OrigCRC16", 40961L ) ) );
        }
        [Fact]
        public void EmployersUnderTwoPrefixesStayApart()
        {
            Packet p = new Packet();
            TableEmployer.Pull( p, Table( "Occupation", "Clerk", "Organization", "Acme", "Department", "Sales",
                                          "Title", "Lead", "AnnualSalary", 52000m ), "Emp1" );
            // The second employer gives only two fields; its keys carry Emp2, so nothing stored
            // under Emp1 is overwritten.
            TableEmployer.Pull( p, Table( "Organization", "Bolt", "AnnualSalary", 61000.50m ), "Emp2" );
            Assert.Equal( "Clerk", p["Emp1Occupation"] );
            // Organization is stored as EmpName, Department as EmpDepartment, Title as EmpTitle
            // and AnnualSalary as EmpSalary, each behind the prefix; only Occupation keeps its
            // name.
            Assert.Equal( "Acme", p["Emp1EmpName"] );
            Assert.Equal( "Sales", p["Emp1EmpDepartment"] );
            Assert.Equal( "Lead", p["Emp1EmpTitle"] );
            Assert.Equal( 52000m, p["Emp1EmpSalary"] );
            Assert.Equal( "Bolt", p["Emp2EmpName"] );
            Assert.Equal( 61000.50m, p["Emp2EmpSalary"] );
        }
        [Fact]
        public void IFormPullsItsFields()
        {
            Packet p = new Packet();
            TableIForms.Pull( p, Table( "FormName", "W4", "FormTitle", "Withholding", "FormData", "a=1",
                                        "FormState", true ) );
            Assert.Equal( "W4", p["FormName"] );
            Assert.Equal( "Withholding", p["FormTitle"] );
            Assert.Equal( "a=1", p["FormData"] );
            Assert.Equal( true, p["FormState"] );
        }
        [Fact]
        public void PresentationDataBecomesNestedPackets()
        {
            Packet p = new Packet();
            TablePresent.Pull( p, Table( "PresentName", "Q3", "PresentTitle", "Results", "ImageCount", 2L,
                "Data", "<Packet><Slide>Intro</Slide><Notes><Author>Ann</Author></Notes></Packet>" ) );
            // The markup's root is Packet; Slide holds only text and becomes a string, while Notes
            // holds an element and becomes a packet of its own.
            Packet q = (Packet) p["Data"];
            Assert.Equal( "Q3", p["PresentName"] );
            Assert.Equal( "Results", p["PresentTitle"] );
            Assert.Equal( 2L, p["ImageCount"] );
            Assert.Equal( "Intro", q["Slide"] );
            Assert.Equal( "Ann", ( (Packet) q["Notes"] )["Author"] );
        }
    }
}
