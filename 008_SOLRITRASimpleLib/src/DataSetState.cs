/*
 * Two-value enum: Insert is the default value 0 and Browse is 1.
 */
namespace SOLRITRA.SimpleLib
{

	public enum DataSetState
	{
		Insert,
		Browse
	}
}
