using SOLRITRA.SimpleLib;

namespace SOLRITRA.DataObjects
{
    /// <summary>
    /// Represents the result of a pipeline operation (Reader or Manipulator)
    /// </summary>
    public class PipelineResult
    {
        /// <summary>
        /// Success/Error status
        /// </summary>
        public DataTransferCode TransferCode { get; set; }

        /// <summary>
        /// Human-readable status or error message
        /// </summary>
        public string TransferMessage { get; set; }

        /// <summary>
        /// Pipeline-specific result object
        /// </summary>
        public object Result { get; set; }

        /// <summary>
        /// Returns true if the operation succeeded
        /// </summary>
        public bool IsSuccess => TransferCode == DataTransferCode.Success;

        /// <summary>
        /// Creates a new PipelineResult with default values
        /// </summary>
        public PipelineResult() { }

        /// <summary>
        /// Creates a new PipelineResult with the specified code and message
        /// </summary>
        /// <param name="code">The transfer code</param>
        /// <param name="message">The status message</param>
        public PipelineResult(DataTransferCode code, string message)
        {
            // Only TransferCode decides IsSuccess, and the message has no effect on it. The
            // parameterless constructor leaves the code at the enum's default value.
            TransferCode = code;
            TransferMessage = message;
        }

        /// <summary>
        /// Creates a success result with the specified message
        /// </summary>
        /// <param name="completionMessage">The completion message</param>
        /// <returns>A new PipelineResult with Success status</returns>
        public static PipelineResult Success(string completionMessage = null)
        {
            // A null message is replaced by default text, so Success results always carry a
            // message.
            return new PipelineResult(DataTransferCode.Success, 
                completionMessage ?? "Operation completed successfully");
        }

        /// <summary>
        /// Creates a failure result with the specified error message
        /// </summary>
        /// <param name="errorMessage">The error message</param>
        /// <returns>A new PipelineResult with Error status</returns>
        public static PipelineResult Failure(string errorMessage)
        {
            // errorMessage is stored as given, null included.
            return new PipelineResult(DataTransferCode.Error, errorMessage);
        }
    }
}
