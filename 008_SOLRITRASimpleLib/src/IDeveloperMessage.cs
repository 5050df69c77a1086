/*
 * Contract for sending a developer message, with current-view info optional and off by default.
 */
namespace SOLRITRA.SimpleLib
{
    public interface IDeveloperMessage
    {
        void SendDeveloperMessage(string message, bool showCurrentViewInfo = false);
    }
}
