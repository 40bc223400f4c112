/*
 * Converts a hexadecimal text string to its bytes with the remoting SoapHexBinary parser.
 */
using System;

namespace ObjectModel.Loaders
{
    public class ParserHelper
    {
        public static byte[] StrToByteArray(String str)
        {
            System.Runtime.Remoting.Metadata.W3cXsd2001.SoapHexBinary ret = System.Runtime.Remoting.Metadata.W3cXsd2001.SoapHexBinary.Parse(str);
            return ret.Value;
        }
    }
}
