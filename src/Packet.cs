using System.Collections.Specialized;
using System.Xml;
namespace Library
{
    /// <summary>
    /// Named entries, each value kept with its own type, a nested Packet included.
    /// </summary>
    public class Packet
    {
        // #dynamic
        public OrderedDictionary TheList = new OrderedDictionary();
        // #indexers
        public object this[ string Key ]
        {
            get { return TheList[ Key ]; }
            set { TheList[ Key ] = value; }
        }
        // #methods
        public void MarkupIn( string Text, string Name )
        {
            // The root element carries the given name; each child becomes an entry.
            XmlDocument Doc = new XmlDocument();
            Doc.LoadXml( Text );
            Read( Doc[ Name ] );
        }
        private void Read( XmlNode Node )
        {
            foreach ( XmlElement Child in Node.SelectNodes( "*" ) )
            {
                // A child that holds elements of its own becomes a nested packet...
                if ( Child.SelectSingleNode( "*" ) != null )
                {
                    Packet q = new Packet();
                    q.Read( Child );
                    this[ Child.Name ] = q;
                }
                    // ...any other holds its text.
                else
                {
                    this[ Child.Name ] = Child.InnerText;
                }
            }
        }
    }
}
