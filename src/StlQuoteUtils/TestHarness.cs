/*
 * Declares a public TestHarness class with a parameterless Test method.
 */
using System.Security;
namespace StlQuoteUtils
{
	public class TestHarness
	{
		public void Test(){
		}
	}
}
