/// <summary>
/// Global-namespace enum, outside SOLRITRA.SimpleLib; its three members take values 0, 1 and 2.
/// </summary>
public enum Restriction { GOVT_ONLY, CONT_ONLY, SERVER_ONLY };
