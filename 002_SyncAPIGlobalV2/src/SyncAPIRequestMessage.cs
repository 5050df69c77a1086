/*
 * Builds and parses the sync API request envelope. PackageRequest maps the request's type to a
 * package type and writes that first. The normal handler then adds a header of size, token, IV and
 * routing code and encrypts the body, while the three cache types send the body unencrypted with
 * no further header. The body is the request type followed by the request object's own serialized
 * fields. LoadFromByteArray reads a header that starts at the size and keeps the payload
 * encrypted, and DecryptData then turns Data into the plain body.
 */
using System;
using System.IO;
using SOLRITRA.SimpleLib;

namespace SyncAPIGlobalV2
{
    public class SyncAPIRequestMessage
    {
        public long Size { get; set; } = SyncAPISettingsV2.Instance.DefaultPublicSize;
        public Guid Token { get; set; } = SyncAPISettingsV2.Instance.DefaultPublicToken;
        public InitVector IV { get; set; } = InitVector.NewInitVector();
        public string RoutingCode { get; set; }
        public byte[] Data { get; set; }
        public SyncAPIRequestObject RequestObject { get; set; }
        public KeyRMS Key { get; set; } = SyncAPISettingsV2.Instance.DefaultPublicKey;

        public void PackageRequest()
        {
            MemoryStream messageBody = MemoryStreamProvider.Instance.GetMemoryStream();
            MemoryStream requestBody = MemoryStreamProvider.Instance.GetMemoryStream();

            SyncWebAPIPackageTypes PackType;

            // Only DataDownload, DataUpload and DataVersion map to cache package types; every
            // other request type goes to the normal handler.
            switch (RequestObject.RequestType)
            {
                case SyncAPIRequestType.DataDownload:
                    PackType = SyncWebAPIPackageTypes.CacheDownloadWEBAPI;
                    break;
                case SyncAPIRequestType.DataUpload:
                    PackType = SyncWebAPIPackageTypes.CacheUploadWEBAPI;
                    break;
                case SyncAPIRequestType.DataVersion:
                    PackType = SyncWebAPIPackageTypes.CacheVersionCheckWEBAPI;
                    break;
                default:
                    PackType = SyncWebAPIPackageTypes.NormalHandler;
                    break;
            }
            Streamer.WriteIntVarInt(messageBody, (int)PackType);

            // Only the normal handler gets the size, token, IV and routing header, with Size here
            // as a placeholder.
            if (PackType == SyncWebAPIPackageTypes.NormalHandler)
            {
                Streamer.WriteLong(messageBody, this.Size);
                Streamer.WriteGuid(messageBody, this.Token);
                Streamer.WriteInitVector(messageBody, this.IV);
                Streamer.WriteString(messageBody, this.RoutingCode);
            }

            //Include the RequestType
            Streamer.WriteIntVarInt(requestBody, (int)RequestObject.RequestType);

            //Serialize Request Object
            if (RequestObject is IStreamable)
            {
                (RequestObject as IStreamable).SaveToStream(requestBody);
            }
            else
            {
                // Request objects must be IStreamable; any other type stops packaging here.
                throw new InvalidDataException("API Request Types must support IProto");
            }
            // Rewinds the body before it is encrypted or copied.
            requestBody.ResetSimpleStream();

            byte[] ActualRequestData;

            if (PackType == SyncWebAPIPackageTypes.NormalHandler)
            {
                //Encrypt and Wrap the RequestObject in request
                ActualRequestData = this.EncryptData(this.Key, requestBody);

                //Update the request size and write it
                Size = ActualRequestData.Length;
                Streamer.WriteByteArray(messageBody, ActualRequestData);
            }
            else
            {
                // Cache packages send the body as it is, without encryption.
                ActualRequestData = requestBody.ToArray();

                //Update the request size and write it
                Size = ActualRequestData.Length;
                Streamer.WriteByteArray(messageBody, ActualRequestData);
            }

            if (PackType == SyncWebAPIPackageTypes.NormalHandler)
            {
                //Update the size in the header
                messageBody.ResetSimpleStream();
                // Steps past the package type varint so the next write lands on the size
                // placeholder that follows it.
                Streamer.ReadIntVarInt(messageBody);
                // Overwrites the placeholder with the ciphertext length; for cache packages Size
                // is updated but never written into a header.
                Streamer.WriteLong(messageBody, this.Size);
            }

            Data = messageBody.ToArray();
        }

        public void LoadFromByteArray(byte[] messageData)
        {
            //Load the message to get the size variable;
            MemoryStream messageBody = MemoryStreamProvider.Instance.GetMemoryStream();
            messageBody.Write(messageData, 0, messageData.Length);
            // Rewinds the copied bytes so the header is read from the start.
            messageBody.Position = 0;

            //Read the Message Header
            Size = Streamer.ReadLong(messageBody);
            Token = Streamer.ReadGuid(messageBody);
            IV = Streamer.ReadInitVector(messageBody);
            RoutingCode = Streamer.ReadString(messageBody);
            // Data still holds the encrypted payload; DecryptData with the matching key yields the
            // body.
            Data = Streamer.ReadByteArray(messageBody);
        }

        public byte[] EncryptData(KeyRMS key, MemoryStream theData)
        {
            theData.ResetSimpleStream();

            //Cook the Stream
            return Streamer.CookStream(theData, CompressionMode.None, key, IV).ToArray();
        }

        public void DecryptData(KeyRMS key)
        {
            MemoryStream theData = new MemoryStream(Data);

            // Uses the IV read from the header, so LoadFromByteArray must run before this.
            MemoryStream decrypted = Streamer.RawStream(theData, CompressionMode.None, key, IV);
            Data = decrypted.ToArray();
        }
    }
}
