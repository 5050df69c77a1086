/*
 * Progress sink handed to a worker. It reports progress and status, exposes cancellation, tracks
 * total and completed parts, and is ended with Finish.
 */
namespace SOLRITRA.DataObjects
{
    public interface IProgressContext
    {
        void UpdateProgress(double progress);

        void UpdateStatus(string status);

        void Finish();

        bool Cancelled { get; }

        double TotalParts { get; set; }
        double PartsComplete { get; set; }

        double ProgressPosition { get; }
    }
}
