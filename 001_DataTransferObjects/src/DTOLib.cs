/*
 * Provides static helpers for moving lists of DataTransferObject types through memory streams and
 * for preparing contract placement data. Serialize and Deserialize handle a whole List<T> as one
 * length-prefixed protobuf message. SerializeOLD and DeserializeOLD instead write an Int32 count
 * followed by individually prefixed items, so data must be read by the partner of the method that
 * wrote it. GetTransferStream and FromTransferStream wrap the list format in a keyed transfer
 * stream. SetContractPlacementSettings fills the plct_ values that
 * LoadContractDTOIntoContractPlacementProjectionInfo copies out.
 */
using System.IO;
using System.Linq;
using System.Collections;
using System.Collections.Generic;

using ProtoBuf;
using SOLRITRA.SimpleLib;
using SOLRITRA.SimpleLib.Placement;


namespace DataTransferObjects
{
    public class DTOLib
    {
        /// <summary>
        /// The returned stream is left positioned after the data. Rewind it before passing it to
        /// Deserialize, which reads from the current position.
        /// </summary>
        static public MemoryStream Serialize<T>(List<T> collection) where T : DataTransferObject
        {
            MemoryStream MemoryStream = MemoryStreamProvider.Instance.GetMemoryStream();
            Serialize<T>(collection, MemoryStream);
            return MemoryStream;
        }

        /// <summary>
        /// Writes at the stream's current position and returns the same stream.
        /// </summary>
        static public MemoryStream Serialize<T>(List<T> collection, MemoryStream MemoryStream) where T : DataTransferObject
        {
            Serializer.SerializeWithLengthPrefix<List<T>>(MemoryStream, collection, PrefixStyle.Base128);

            return MemoryStream;
        }

        static public void SetContractPlacementSettings(CONTRACT_dto contractDTO)
        {
            // Method codes are compared case-sensitively. "C" takes current_contract, "P" takes
            // est_contract, and any other value leaves plct_projected_contract unchanged.
            if (contractDTO.plct_contract_method == "C")
            {
                contractDTO.plct_projected_contract = contractDTO.current_contract;
            }
            else if (contractDTO.plct_contract_method == "P")
            {
                contractDTO.plct_projected_contract = contractDTO.est_contract;
            }



            if (contractDTO.plct_start_method == "S_NTP")
            {
                // The actual date wins over the scheduled one: with ntp_act null and ntp_sch set,
                // plct_start_date becomes ntp_sch, and if both are null it becomes null. The
                // finish block below follows the same rule.
                contractDTO.plct_start_date = contractDTO.ntp_act == null ? contractDTO.ntp_sch : contractDTO.ntp_act;
            }
            else if (contractDTO.plct_start_method == "S_AWD")
            {
                contractDTO.plct_start_date = contractDTO.awd_act == null ? contractDTO.awd_sch : contractDTO.awd_act;
            }



            if (contractDTO.plct_finish_method == "S_CONST")
            {
                contractDTO.plct_finish_date = contractDTO.const_comp_act == null ? contractDTO.const_comp_sch : contractDTO.const_comp_act;
            }
            else if (contractDTO.plct_finish_method == "S_FCOMP")
            {
                contractDTO.plct_finish_date = contractDTO.fcomp_act == null ? contractDTO.fcomp_sch : contractDTO.fcomp_act;
            }
        }

        /// <summary>
        /// Expects the single-list format written by Serialize, starting at the stream's current
        /// position.
        /// </summary>
        static public List<T> Deserialize<T>(MemoryStream MemoryStream) where T : DataTransferObject, new()
        {
            return Serializer.DeserializeWithLengthPrefix<List<T>>(MemoryStream, PrefixStyle.Base128);
        }



        #region OLD

        static public MemoryStream SerializeOLD<T>(IEnumerable<T> collection) where T : DataTransferObject
        {
            MemoryStream MemoryStream = MemoryStreamProvider.Instance.GetMemoryStream();

            SerializeOLD<T>(collection, MemoryStream);
            return MemoryStream;
        }

        /// <summary>
        /// Returns "GOV" only for a Governmental session with AllSites or Team scope. Governmental
        /// with any other scope, or any other session mode, gives "SHR".
        /// </summary>
        static public string CollectionMode(DataTableScope scope, SessionMode sessionMode)
        {
            string collectionScope = "SHR";

            if (sessionMode == SessionMode.Governmental)
            {
                if (scope == DataTableScope.AllSites || scope == DataTableScope.Team)
                {
                    collectionScope = "GOV";
                }
            }

            return collectionScope;
        }

        /// <summary>
        /// Count() enumerates the sequence once before the foreach enumerates it again. A lazily
        /// built sequence must yield the same items both times, or the header count will not match
        /// the items written.
        /// </summary>
        static public MemoryStream SerializeOLD<T>(IEnumerable<T> collection, MemoryStream MemoryStream) where T : DataTransferObject
        {
            Streamer.WriteInt32(MemoryStream, collection.Count());

            foreach (T dto in collection)
            {
                Serializer.SerializeWithLengthPrefix(MemoryStream, dto, PrefixStyle.Base128);
            }
            return MemoryStream;
        }

        /// <summary>
        /// Reads the Int32 header, then that many prefixed items. A count of zero or less returns
        /// an empty list.
        /// </summary>
        static public List<T> DeserializeOLD<T>(MemoryStream MemoryStream) where T : DataTransferObject, new()
        {
            List<T> objects = new List<T>();

            int numObjects = Streamer.ReadInt32(MemoryStream);

            for (int i = 0; i < numObjects; i++)
            {
                T objDTO = Serializer.DeserializeWithLengthPrefix<T>(MemoryStream, PrefixStyle.Base128);
                objects.Add(objDTO);
            }

            return objects;
        }

        #endregion

        /// <summary>
        /// ToList materializes the sequence before serializing. The transfer code defaults to
        /// BufferComplete, with an empty message.
        /// </summary>
        static public MemoryStream GetTransferStream<T>(IEnumerable<T> collection, KeyRMS key, DataTransferCode transferCode = DataTransferCode.BufferComplete, string transferMessage = "") where T : DataTransferObject
        {
            MemoryStream ser_stream = Serialize(collection.ToList());

            DataTransferStreamWriter dataTransferStreamWriter = new DataTransferStreamWriter();
            dataTransferStreamWriter.TransferCode = transferCode;
            dataTransferStreamWriter.TransferMessage = transferMessage;

            dataTransferStreamWriter.Write(ser_stream, key);

            return dataTransferStreamWriter.TransferStream;
        }

        /// <summary>
        /// Reverses GetTransferStream: the reader unwraps the stream with the given key, and the
        /// list is then decoded from its SourceStream.
        /// </summary>
        static public List<T> FromTransferStream<T>(MemoryStream MemoryStream, KeyRMS key) where T : DataTransferObject, new()
        {
            DataTransferStreamReader rdr = new DataTransferStreamReader();
            rdr.ReadFromStream(MemoryStream, key);

            return Deserialize<T>(rdr.SourceStream);
        }



        static public void LoadContractDTOIntoContractPlacementProjectionInfo(ContractPlacementProjectionInfo info /* target */, CONTRACT_dto contractDTO)
        {
            info.ContractID = contractDTO.contract_id;
            info.CurrencyType = contractDTO.currency_type;
            info.ObliNo = contractDTO.cont_no;
            info.DeliveryOrder = contractDTO.delivery;
            info.NTPDate = contractDTO.ntp_act;
            info.CurrentContract = contractDTO.current_contract;
            info.CurrentContractFC = contractDTO.current_contract_fc;
            info.SCurveID = contractDTO.plct_scurve_id;
            info.PlacementMethod = contractDTO.plct_schedule_method;
            // .Value throws InvalidOperationException when plct_start_date or plct_finish_date is
            // null. Before calling, either run SetContractPlacementSettings with recognized method
            // codes and at least one date of each pair set, or set the dates directly. NTPDate
            // takes ntp_act alone, with no scheduled fallback.
            info.PlacementStartDate = contractDTO.plct_start_date.Value;
            info.PlacementEndDate = contractDTO.plct_finish_date.Value;
        }
    }
}
