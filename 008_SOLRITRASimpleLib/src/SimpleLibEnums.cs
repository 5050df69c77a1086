/*
 * Declares shared enums, one in the global namespace and the rest in SOLRITRA.SimpleLib, where
 * several members are aliases sharing a value.
 */
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.ComponentModel;    // For DescriptionAttribute
using NLog;

public enum DeveloperRMS { BRUCE, ESKO, GERALD, JAMES, KEN, MARK, PAUL, RANDOM, EricG, EGH, CARLOS, UNDEFINED };

namespace SOLRITRA.SimpleLib
{
	public enum ConstraintResultCode { Failed, Success, AutoInsertCollision, ManualInsertCollision, UpdateCollision, RelinkableInsertCollision };
	/// <summary>
	/// None, NONE and Never equal Uncompressed and Always equals ZLib, so converting a value back
	/// to a name may yield any alias.
	/// </summary>
	public enum CompressionMode { Uncompressed, LZMA, ZLib, Obfuscated, None = Uncompressed, NONE = Uncompressed, Never = Uncompressed, Always = ZLib };
	public enum CacheVersionTypes { AllTypes, PatchGroup, Notification };
	public enum CEFMSAliasType { None, Production, Test, Local, RDE };
	public enum AuthenticationResult { NoResult, Cancel, Success, NoCardInserted, DifferentCardInserted, InvocationFailed, UserRecordNotFound, UserAccountLocked, PasswordExpired, InvalidPassword, InvalidProvider };

	/// <summary>
	/// Description holds the display text; most repeat the member name, while JY, KW and US carry a
	/// currency symbol.
	/// </summary>
	public enum CurrencyCode
	{
		[Description("Default")]
		Default,
		[Description("BF")]
		BF,
		[Description("CD")]
		CD,
		[Description("DM")]
		DM,
		[Description("ES")]
		ES,
		[Description("EU")]
		EU,
		[Description("FF")]
		FF,
		[Description("IL")]
		IL,
		[Description("IQ")]
		IQ,
		[Description("¥")]
		JY,
		[Description("KR")]
		KR,
		[Description("KU")]
		KU,
		[Description("₩")]
		KW,
		[Description("LB")]
		LB,
		[Description("SR")]
		SR,
		[Description("TL")]
		TL,
		[Description("$")]
		US
	};
}
