using System.Collections;
using System.Collections.Specialized;
using System.Globalization;
using System.IO;
namespace Library
{
    /// <summary>
    /// Tokens kept in a file, one Name=Value a line, decimals in the invariant culture. Each
    /// TokenSet writes the file anew, so a new InitFile on the same path reads it back.
    /// </summary>
    public class InitFile
    {
        // #dynamic
        private string ThePath;
        private OrderedDictionary TheList = new OrderedDictionary();
        public InitFile( string ThePath )
        {
            this.ThePath = ThePath;
            if ( File.Exists( ThePath ) )
            {
                foreach ( string Line in File.ReadAllLines( ThePath ) )
                {
                    int i = Line.IndexOf( '=' );
                    if ( i > 0 )
                    {
                        TheList[ Line.Substring( 0, i ) ] = Line.Substring( i + 1 );
                    }
                }
            }
        }
        // #methods
        public bool Exists( string Name )
        {
            return TheList.Contains( Name );
        }
        public decimal GetDecimal( string Name )
        {
            return decimal.Parse( (string) TheList[ Name ], CultureInfo.InvariantCulture );
        }
        public void TokenSet( string Name, decimal Value )
        {
            TheList[ Name ] = Value.ToString( CultureInfo.InvariantCulture );
            using ( StreamWriter w = new StreamWriter( ThePath ) )
            {
                foreach ( DictionaryEntry e in TheList )
                {
                    w.WriteLine( e.Key + "=" + e.Value );
                }
            }
        }
    }
}
