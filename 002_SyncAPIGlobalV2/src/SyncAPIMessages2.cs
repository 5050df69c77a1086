/*
 * Defines the request and response base types and the response envelope for the sync API. A
 * response is packaged as a header of size, IV and status, followed by an encrypted body holding
 * the response code, the response string and, on success, the response object's own serialized
 * fields. Unpacking reads those pieces in the same order and decrypts the body with the same key
 * and the IV taken from the header. The header size is first written as a default and then
 * overwritten with the encrypted body's length. A success status requires the response object to
 * be IStreamable, and either direction throws otherwise.
 */
using System.IO;
using SOLRITRA.SimpleLib;

namespace SyncAPIGlobalV2
{
    public abstract class SyncAPIRequestObject
    {
        /// <summary>
        /// Drives the package type chosen in SyncAPIRequestMessage.PackageRequest and is written
        /// ahead of the request body.
        /// </summary>
        public abstract SyncAPIRequestType RequestType { get; }
        public abstract string RequestString { get; }
    }

    public class SyncAPIResponseMessage
    {
        /// <summary>
        /// Each message starts with a fresh IV; UnpackResponse replaces it with the one read from
        /// the header, so decryption uses the sender's IV.
        /// </summary>
        public InitVector IV { get; set; } = InitVector.NewInitVector();
        public SyncAPIRequestStatusCode Status { get; set; } = SyncAPIRequestStatusCode.Success;
        /// <summary>
        /// The default is written first as a placeholder so the header has its place;
        /// PackageResponse later overwrites it.
        /// </summary>
        public long Size { get; set; } = SyncAPISettingsV2.Instance.DefaultPublicSize;
        public byte[] Data { get; set; }

        public SyncAPIResponseObject ResponseObject { get; set; }
        /// <summary>
        /// The body is both encrypted and decrypted with this key, so both ends must hold the same
        /// one.
        /// </summary>
        public KeyRMS Key { get; set; } = SyncAPISettingsV2.Instance.DefaultPublicKey;

        public void PackageResponse(SyncAPIRequestStatusCode AStatus = SyncAPIRequestStatusCode.Success)
        {
            MemoryStream messageBody = MemoryStreamProvider.Instance.GetMemoryStream();
            MemoryStream dataBody = MemoryStreamProvider.Instance.GetMemoryStream();

            // The header order is size, IV, status, and UnpackResponse reads it back in exactly
            // that order.
            Streamer.WriteLong(messageBody, this.Size);
            Streamer.WriteInitVector(messageBody, this.IV);

            Status = AStatus;
            Streamer.WriteIntVarInt(messageBody, (int)Status);

            // Code and string are written whatever the status, so a failed response still tells
            // the receiver why.
            Streamer.WriteIntVarInt(dataBody, (int)ResponseObject.ResponseCode);
            Streamer.WriteString(dataBody, ResponseObject.ResponseString);

            // Only a success status carries the response object's own payload.
            if (Status == SyncAPIRequestStatusCode.Success)
            {
                if (ResponseObject is IStreamable)
                {
                    (ResponseObject as IStreamable).SaveToStream(dataBody);
                }
                else
                {
                    throw new InvalidDataException("API Responses must implement IProto");
                }
            }
            dataBody.ResetSimpleStream();

            byte[] dataPackage = this.EncryptData(this.Key, dataBody);

            Streamer.WriteByteArray(messageBody, dataPackage);
            // Size becomes the length of the encrypted payload only: 48 bytes of ciphertext give
            // Size 48, not the length of the whole message.
            this.Size = dataPackage.Length;

            // Rewinding and writing again overwrites the size placeholder at the start of the
            // header, leaving the data after it in place.
            messageBody.ResetSimpleStream();
            Streamer.WriteLong(messageBody, this.Size);

            Data = messageBody.ToArray();
        }

        public bool UnpackResponse(byte[] theData)
        {
            bool wasSuccess = false;
            MemoryStream messageBody = new MemoryStream(theData);
            this.Size = Streamer.ReadLong(messageBody);
            this.IV = Streamer.ReadInitVector(messageBody);
            this.Status = (SyncAPIRequestStatusCode)Streamer.ReadIntVarInt(messageBody);
            this.Data = Streamer.ReadByteArray(messageBody);
            // Replaces Data, which is still encrypted at this point, with the plain body.
            this.DecryptData(this.Key);
            MemoryStream responseBody = new MemoryStream(Data);
            responseBody.ResetSimpleStream();
            // ResponseObject must already be assigned with the expected concrete type, since its
            // fields are filled in here rather than created.
            ResponseObject.ResponseCode = (SyncAPIResponseCode)Streamer.ReadIntVarInt(responseBody);
            ResponseObject.ResponseString = Streamer.ReadString(responseBody);
            if (Status == SyncAPIRequestStatusCode.Success)
            {
                wasSuccess = true;
                if (ResponseObject is IStreamable)
                {
                    (ResponseObject as IStreamable).LoadFromStream(responseBody);
                }
                else
                {
                    throw new InvalidDataException("API Responses must implement IProto");
                }
            }
            // True only for a success status; the code and string are filled in either way.
            return wasSuccess;
        }

        public byte[] EncryptData(KeyRMS key, MemoryStream theData)
        {
            // Rewinds so the whole stream is encrypted no matter where the caller left its
            // position.
            theData.ResetSimpleStream();

            //Cook the Stream
            return Streamer.CookStream(theData, CompressionMode.None, key, IV).ToArray();
        }

        public void DecryptData(KeyRMS key)
        {
            MemoryStream theData = new MemoryStream(Data);

            // Uses the current IV, so it must match the one the data was encrypted with.
            MemoryStream decrypted = Streamer.RawStream(theData, CompressionMode.None, key, IV);
            Data = decrypted.ToArray();
        }
    }

    public abstract class SyncAPIResponseObject
    {
        protected SyncAPIResponseCode _ResponseCode = SyncAPIResponseCode.NeverCalled;
        public SyncAPIResponseCode ResponseCode
        {
            get { return _ResponseCode; }
            set { _ResponseCode = value; }
        }
        /// <summary>
        /// Maps each known code to display text; any value not listed gives "Unknown".
        /// </summary>
        public static string SyncAPIResponseCodeText(SyncAPIResponseCode Code)
        {
            switch (Code)
            {
                case SyncAPIResponseCode.Failed:
                    return "Failed";
                case SyncAPIResponseCode.Ok:
                    return "Ok";
                case SyncAPIResponseCode.AccessDenied:
                    return "Access Denied";
                case SyncAPIResponseCode.NeverCalled:
                    return "Never Called";
                case SyncAPIResponseCode.TokenExpired:
                    return "Token Expired";
                case SyncAPIResponseCode.PasswordExpired:
                    return "Password Expired";
                case SyncAPIResponseCode.TimeOut:
                    return "Timed Out";
                default:
                    return "Unknown";
            }
        }

        public string ResponseString { get; set; }

        /// <summary>
        /// A new response reports NeverCalled with an empty string until a real code is set or
        /// unpacked.
        /// </summary>
        public SyncAPIResponseObject()
        {
            ResponseCode = SyncAPIResponseCode.NeverCalled;
            ResponseString = "";
        }
    }
}
