/*
 * Declares StlFileUtils with only a private constructor, so no outside code can create one.
 */
using System.Security;


namespace StlQuoteUtils
{   
    public class StlFileUtils
    {
        
        private StlFileUtils() {}
    }
}
