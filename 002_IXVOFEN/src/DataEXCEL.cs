/*
 * Declares an empty class with only a do-nothing parameterless constructor.
 */
using System.Data.OleDb;

namespace IXVOFEN
{
	public class DataEXCEL
	{
		public DataEXCEL()
		{
		}
	}
}
