namespace SOLRITRA.SimpleLib
{

	/// <summary>
	/// Members are numbered in order, so reordering them changes their underlying values.
	/// </summary>
	public enum DataTableScope
	{
		/// <summary>
		/// Data resides on a remote, private database.
		/// </summary>
		Private,
		/// <summary>
		/// Data resides on the government shared database.
		/// </summary>
		GovernmentOnly,
		/// <summary>
		/// Data resides on the contractor shared database.
		/// </summary>
		Shared,
		/// <summary>
		/// Data resides on the mobile local database.
		/// </summary>
		Divergent,
		AllSites,
		Team,
		Archive,
		ProjectSubset,
		DISTRICT,
		CONTRACT,
		SYSTEM,
		NONE
	}
}
