/*
 * Three distinct values; READY and Requesting are aliases equal to DONE and LOADING.
 */
namespace SOLRITRA.SimpleLib
{

	public enum DataState
	{
		LOADING,
		DONE,
		ERROR,
		READY = DONE,
		Requesting = LOADING
	}
}
