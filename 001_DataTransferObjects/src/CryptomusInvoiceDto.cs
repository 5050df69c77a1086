/*
 * Binds the JSON keys state and result to an int and a Result.
 */
using System.Text.Json.Serialization;

namespace DataTransferObjects;


public class CryptomusInvoiceDto
{
    [JsonPropertyName("state")]
    public int State { get; set; }

    [JsonPropertyName("result")]
    public Result Result { get; set; }
}
