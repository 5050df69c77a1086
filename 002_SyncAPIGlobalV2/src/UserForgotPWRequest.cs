/*
 * Protobuf request tagged UserForgotPW that carries an e-mail address and a new password hash,
 * streamed as one Base128 length-prefixed record.
 */
using ProtoBuf;
using SOLRITRA.SimpleLib;
using System.IO;

namespace SyncAPIGlobalV2
{
	[ProtoContract(SkipConstructor = true)]
	public class UserForgotPWRequest : SyncAPIRequestObject, IStreamable
	{
		/// <summary>
		/// Serialized directly under tag 1, so a value read from a stream skips the normalization
		/// in the Email setter.
		/// </summary>
		[ProtoMember(1, OverwriteList = true)]
		protected string _Email;

		public string Email
		{
			get
			{
				return this._Email;
			}
			set
			{
				this._Email = value.ToLower().Trim();
			}
		}

		public override SyncAPIRequestType RequestType
		{
			get
			{
				return SyncAPIRequestType.UserForgotPW;
			}
		}

		public override string RequestString
		{
			get
			{
				return "email:" + this.Email;
			}
		}

		[ProtoMember(2, OverwriteList = true)]
		public Hash NewPWHash { get; set; }

		public void SaveToStream(Stream s)
		{
			Serializer.SerializeWithLengthPrefix<UserForgotPWRequest>(s, this, PrefixStyle.Base128);
		}

		public void LoadFromStream(Stream s)
		{
			Serializer.MergeWithLengthPrefix<UserForgotPWRequest>(s, this, PrefixStyle.Base128);
		}
	}
}
