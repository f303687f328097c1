using System;
using System.Drawing;
using Library;
using DataNetCommon;
namespace DataNetUtil
{
    /// <summary>
    /// One net worth band with a ceiling balance and a colour, drawn as a 32 by 32 ellipse.
    /// </summary>
    public class WorthItem : DataNetIcon
    {
        public decimal TheBalance;
        public WorthItem( decimal TheBalance, Color TheColor )
        {
            this.TheBalance = TheBalance;
            this.TheColor   = TheColor;
            ThePath         = AutoShape.Ellipse( new RectangleF( 0, 0, 32, 32 ) );
        }
        public bool Hit( decimal TheBalance )
        {
            // A band balance of -1 matches every balance, so it acts as the catch-all.
            bool b = false;
            // Negative my band is always a hit...
            // ...all bands are hits for this...
            if ( this.TheBalance == -1 )
            {
                b = true;
            }
                // Lowest Number Hits!...
            else if ( TheBalance < this.TheBalance )
            {
                b = true;
            }
            return b;
        }
    }
    /// <summary>
    /// Holds the bands in order of rising cut-off, ending with a catch-all so that every balance
    /// finds a band.
    /// </summary>
    public class WorthList
    {
        // #dynamic
        public System.Collections.ArrayList TheList;
        public static decimal BalanceMin = 0;
        public static decimal BalanceMax = 100000000;
        public static decimal DefBand0   = 100000;
        public static decimal DefBand1   = 1000000;
        /// <summary>
        /// At -1 this band matches every balance, so it must stay last or later bands can never
        /// hit.
        /// </summary>
        public static decimal DefBand2   = -1; // Catchall, Positive is cut-off (Must Hit One)
        public static Color DefColor0 = Color.FromArgb( 245, 240, 220 );
        public static Color DefColor1 = Color.FromArgb( 160, 160, 160 );
        public static Color DefColor2 = Color.FromArgb( 220, 165,  30 );
        public WorthList()
        {
            TheList = new System.Collections.ArrayList();
            Defaults();
        }
        // #indexers
        public int Count
        {
            get { return TheList.Count; }
        }
        public WorthItem this[ int i ]
        {
            get { return ( WorthItem ) TheList[ i ]; }
        }
        public void Defaults()
        {
            TheList.Clear();
            TheList.Add( new WorthItem( DefBand0, DefColor0 ) );
            TheList.Add( new WorthItem( DefBand1, DefColor1 ) );
            TheList.Add( new WorthItem( DefBand2, DefColor2 ) );
        }
        // #methods
        public int FindBand( decimal TheBalance )
        {
            // Stays -1 only when the list has no catch-all band and the balance is at or above
            // every cut-off.
            int TheBand = -1; // Default to unknown band...
            int Count   = TheList.Count;
            // For now, the cut-off's are always the lowest value..
            // ...the more often an item hits, the higher up the list it should be...
            for ( int i = 0; i < Count; i++ )
            {
                // The first band that hits wins, so the list order decides the result.
                if ( ((WorthItem) TheList[i]).Hit( TheBalance ) )
                {
                    TheBand = i;
                    break;
                }
            }
            return TheBand;
        }
        public void InitFileGet( InitFile Init )
        {
            // Always Defaults First...
            Defaults();
            // Temporary...
            decimal TempBalance0 = ((WorthItem)TheList[0]).TheBalance;
            decimal TempBalance1 = ((WorthItem)TheList[1]).TheBalance;
            // Test Balance0,
            if ( Init.Exists( "Worth0" ) ) // Sparse Init... Use Defaults
            {
                // Clamped to the range 0 to 100000000. A missing Worth0 keeps the default.
                TempBalance0 = Math.Max( BalanceMin, Math.Min( BalanceMax, Init.GetDecimal( "Worth0" ) ) );
            }
            // Test Balance1...
            if ( Init.Exists( "Worth1" ) )
            {
                TempBalance1 = Math.Min( BalanceMax, Init.GetDecimal( "Worth1" ) );
            }
            // Clamped to at least Worth0, so the bands stay in rising order. Worth0 = 500000
            // with Worth1 = 200000 gives 500000 for both; a missing Worth1 is raised the same way.
            TempBalance1 = Math.Max( TempBalance0, TempBalance1 );
            // Set From Temporaries...
            ((WorthItem)TheList[0]).TheBalance = TempBalance0;
            ((WorthItem)TheList[1]).TheBalance = TempBalance1;
        }
        public void InitFileSet( InitFile Init )
        {
            // Only the two cut-offs are saved. The catch-all band and the colours always come from
            // the defaults.
            Init.TokenSet( "Worth0", ((WorthItem)TheList[0]).TheBalance );
            Init.TokenSet( "Worth1", ((WorthItem)TheList[1]).TheBalance );
        }
    }
}
