using System.Globalization;
using System.Net.Http;

namespace SyncAPIGlobalV2 {
  public static class ApiResponseValidator {
    public const string ExpectedContentType = "application/octet-stream";
    public const string OutageSettingsHeader = "OutageSettings";
    public const string InformationSettingsHeader = "InformationSettings";

    // A genuine API response: HTTP success plus either the OutageSettings / InformationSettings
    // headers or the "application/octet-stream" content type of the sync payload.
    public static bool IsGenuineApiResponse(HttpResponseMessage response) {
      // Non-success statuses never count as API responses, whatever their headers or body.
      if (response == null || !response.IsSuccessStatusCode)
        return false;

      // Either settings header is enough on its own, and then the content type is not checked.
      // Only response headers are searched, not content headers.
      if (response.Headers.Contains(OutageSettingsHeader) || response.Headers.Contains(InformationSettingsHeader))
        return true;

      // MediaType leaves out parameters such as charset, and the match ignores case. Missing
      // content or a missing content type gives false.
      return string.Equals(response.Content?.Headers?.ContentType?.MediaType, ExpectedContentType, System.StringComparison.OrdinalIgnoreCase);
    }

    // A successful HTTP response that is not a genuine API response.
    public static bool IsFrontDoorErrorPage(HttpResponseMessage response) {
      // Failed statuses return false here too, so this flags only success replies that carry
      // neither API marker.
      return response != null && response.IsSuccessStatusCode && !IsGenuineApiResponse(response);
    }

    public static string DescribeNonApiResponse(string uri, HttpResponseMessage response) {
      if (response == null)
        return "No response from " + uri;

      string mediaType = response.Content?.Headers?.ContentType?.MediaType ?? "none";
      return string.Format("Non-API response from {0} (HTTP {1}, content-type '{2}')", uri, (int)response.StatusCode, mediaType);
    }

    // The body must be a bare timestamp. Anything else (e.g. an HTML page) is rejected.
    public static bool IsGenuineTimeStringResponse(string body) {
      if (string.IsNullOrWhiteSpace(body))
        return false;

      // Quotes are stripped because the timestamp may come back as a JSON string. A leading '<'
      // marks markup.
      string value = body.Replace("\"", "").Trim();
      if (value.StartsWith("<", System.StringComparison.Ordinal))
        return false;

      // Only the text before the first " - " has to parse, using invariant culture. For example,
      // "<timestamp> - suffix" is judged on "<timestamp>".
      return System.DateTime.TryParse(value.Split(new[] { " - " }, System.StringSplitOptions.None)[0].Trim(), System.Globalization.CultureInfo.InvariantCulture,
        System.Globalization.DateTimeStyles.None, out _);
    }
  }
}
