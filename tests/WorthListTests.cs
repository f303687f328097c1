/*
 * Checks the net worth bands: where the default cut-offs fall, their colours and shapes, and how
 * cut-offs pass through an init file.
 */
using System.Drawing;
using System.IO;
using Library;
using Xunit;
namespace DataNetUtil.Tests
{
    public class WorthListTests
    {
        // #methods
        [Fact]
        public void DefaultBandsSortBalancesByCutOff()
        {
            WorthList w = new WorthList();
            // A cut-off belongs to the higher band: 99999 is band 0 but 100000 is band 1, and
            // 1000000 is band 2.
            Assert.Equal( 0, w.FindBand( 99999 ) );
            Assert.Equal( 1, w.FindBand( 100000 ) );
            Assert.Equal( 2, w.FindBand( 1000000 ) );
            Assert.Equal( WorthList.DefColor1, w[1].TheColor );
            Assert.Equal( new RectangleF( 0, 0, 32, 32 ), w[2].ThePath.GetBounds() );
            // Without the catch-all a balance past every cut-off finds no band.
            w.TheList.RemoveAt( 2 );
            Assert.Equal( -1, w.FindBand( 1000000 ) );
        }
        [Fact]
        public void CutOffsRoundTripThroughTheInitFile()
        {
            // GetTempFileName makes an empty file, so the first InitFile starts with no tokens.
            string Path = System.IO.Path.GetTempFileName();
            WorthList w = new WorthList();
            w[0].TheBalance = 250000.5m;
            w[1].TheBalance = 750000;
            w.InitFileSet( new InitFile( Path ) );
            WorthList r = new WorthList();
            r.InitFileGet( new InitFile( Path ) );
            File.Delete( Path );
            Assert.Equal( 250000.5m, r[0].TheBalance );
            Assert.Equal( 750000m, r[1].TheBalance );
            // 500000 lies between 250000.5 and 750000, so it lands in band 1.
            Assert.Equal( 1, r.FindBand( 500000 ) );
        }
        [Fact]
        public void InitFileGetClampsAndKeepsMissingDefaults()
        {
            // Read values are clamped: -5 rises to 0, a second cut-off below the first is raised
            // to match it (200000 to 500000, and 1000000 to 2000000), 300000000 is cut to
            // 100000000, and a missing token keeps its default.
            Assert.Equal( new decimal[] { 0, 1000000 }, Get( "Worth0=-5" ) );
            Assert.Equal( new decimal[] { 500000, 500000 }, Get( "Worth0=500000\nWorth1=200000" ) );
            Assert.Equal( new decimal[] { 100000, 100000000 }, Get( "Worth1=300000000" ) );
            Assert.Equal( new decimal[] { 2000000, 2000000 }, Get( "Worth0=2000000" ) );
        }
        static decimal[] Get( string Text )
        {
            string Path = System.IO.Path.GetTempFileName();
            File.WriteAllText( Path, Text );
            WorthList w = new WorthList();
            w.InitFileGet( new InitFile( Path ) );
            File.Delete( Path );
            return new decimal[] { w[0].TheBalance, w[1].TheBalance };
        }
    }
}
