using SOLRITRA.SimpleLib;
using System;
using System.Net;

namespace SyncAPIGlobalV2 {
  /// <summary>
  /// Process-wide singleton that tracks CPC and WPC health. All mutable state is read and written
  /// under healthLock.
  /// </summary>
  public class EndpointFailoverManager {
    /// <summary>
    /// Lazy's default mode builds the instance once, even when first accessed from several threads
    /// at the same time.
    /// </summary>
    private static readonly Lazy<EndpointFailoverManager> lazy = new Lazy<EndpointFailoverManager>(() => new EndpointFailoverManager());

    public static EndpointFailoverManager Instance => lazy.Value;

    private const string CPC = "CPC";
    private const string WPC = "WPC";
    private const string Unknown = "UNKNOWN";

    private CenterHealth cpcHealth;
    private CenterHealth wpcHealth;

    // Track consecutive failures for hysteresis.
    private int cpcConsecutiveFailures = 0;
    private int wpcConsecutiveFailures = 0;

    // Per-center last attempt timestamps for cooldown (Healthy = full backoff, otherwise = fast retry window).
    private DateTime lastCpcCheckUtc = DateTime.MinValue;
    private DateTime lastWpcCheckUtc = DateTime.MinValue;

    private readonly object healthLock = new object();

    // Default to CPC when both are healthy.
    private string currentPreferredCenter = CPC;

    // Last response seen from EITHER center's ActiveAPI probe: STAB, STABWPC, STABCPC, or NONSTAB.
    private string activeApiResponse = "NONSTAB";

    private EndpointFailoverManager(){}

    /// <summary>
    /// Calling this through Instance forces the singleton to be created.
    /// </summary>
    public void NoOp() {
      //Nothing.. just an entry point for other static stuff..
    }

    /* Per-center cooldown: a healthy center keeps its 120s backoff, but a
     * degraded or down center retries every 15s (~30s to detect a failover).
     */
    private const int HealthyCheckIntervalSeconds = 120;
    private const int FastCheckIntervalSeconds = 15;

    /* Checks the health of both CPC and WPC when their cooldown has passed, then updates
     * the preferred center if something changed.
     */
    public void CheckHealth() {
      bool cpcDue;
      bool wpcDue;
      lock (healthLock) {
        // Baseline gets the long interval, the same as Healthy. The last-check times start at
        // MinValue, so the first call probes both centers.
        DateTime now = DateTime.UtcNow;
        // Per-center cooldown: Healthy keeps its 120s backoff; degraded/down gets a fast 15s retry so failover is detected quickly.
        int cpcInterval = (cpcHealth == CenterHealth.Healthy || cpcHealth == CenterHealth.Baseline) ? HealthyCheckIntervalSeconds : FastCheckIntervalSeconds;
        int wpcInterval = (wpcHealth == CenterHealth.Healthy || wpcHealth == CenterHealth.Baseline) ? HealthyCheckIntervalSeconds : FastCheckIntervalSeconds;
        cpcDue = (now - lastCpcCheckUtc).TotalSeconds >= cpcInterval;
        wpcDue = (now - lastWpcCheckUtc).TotalSeconds >= wpcInterval;
      }

      // The due flags are decided under the lock. Each probe runs outside it, so a 5-second
      // timeout does not block other callers.
      if (cpcDue) {
        bool cpcAlive = TestActiveApiEndpoint(SyncAPISettingsV2.CPCBaseUrl + "serverinvoke0005/ActiveAPI");
        lock (healthLock) {
          // The cooldown is measured from the end of the probe, not its start.
          lastCpcCheckUtc = DateTime.UtcNow;
          ApplyHealthResult(cpcAlive, ref cpcHealth, ref cpcConsecutiveFailures);
        }
      }

      if (wpcDue) {
        bool wpcAlive = TestActiveApiEndpoint(SyncAPISettingsV2.WPCBaseUrl + "serverinvoke0005/ActiveAPI");
        lock (healthLock) {
          lastWpcCheckUtc = DateTime.UtcNow;
          ApplyHealthResult(wpcAlive, ref wpcHealth, ref wpcConsecutiveFailures);
        }
      }

      // Runs even when neither center was due, so it picks up failures reported in the meantime.
      lock (healthLock) {
        UpdatePreferredCenter();
      }
    }

    /// <summary>
    /// One successful request clears the failure count. The preferred center is not recomputed
    /// here; that waits for the next CheckHealth or failure report.
    /// </summary>
    public void ReportRequestSuccess(string centerKey) {
      lock (healthLock) {
        if (centerKey == CPC) {
          cpcHealth = CenterHealth.Healthy;
          cpcConsecutiveFailures = 0;
        } else if (centerKey == WPC) {
          wpcHealth = CenterHealth.Healthy;
          wpcConsecutiveFailures = 0;
        }
      }
    }

    /// <summary>
    /// An unrecognized key changes no health, but the preference is still recomputed.
    /// </summary>
    public void ReportRequestFailure(string centerKey) {
      lock (healthLock) {
        if (centerKey == CPC) {
          ApplyHealthResult(false, ref cpcHealth, ref cpcConsecutiveFailures);
        } else if (centerKey == WPC) {
          ApplyHealthResult(false, ref wpcHealth, ref wpcConsecutiveFailures);
        }
        UpdatePreferredCenter();
      }
    }

    /// <summary>
    /// Can block for up to two back-to-back 5-second probes before returning. Any preference other
    /// than WPC gives the CPC base.
    /// </summary>
    public string GetPreferredSyncBaseUrl() {
      // Kick the monitor so the next call sees fresh state.
      CheckHealth();

      lock (healthLock) {
        return (currentPreferredCenter == WPC) ? SyncAPISettingsV2.WPCBaseUrl : SyncAPISettingsV2.CPCBaseUrl;
      }
    }

    /// <summary>
    /// Swaps every occurrence of one center marker for the other, testing cpc first. Returns null
    /// when the URI contains neither marker.
    /// </summary>
    public string GetAlternateUri(string uri) {
      if (string.IsNullOrEmpty(uri)) {
        return null;
      }
      if (uri.Contains(SyncAPISettingsV2.CPCMarker)) {
        return uri.Replace(SyncAPISettingsV2.CPCMarker, SyncAPISettingsV2.WPCMarker);
      }
      if (uri.Contains(SyncAPISettingsV2.WPCMarker)) {
        return uri.Replace(SyncAPISettingsV2.WPCMarker, SyncAPISettingsV2.CPCMarker);
      }
      return null;
    }

    /// <summary>
    /// Matches by substring, and cpc wins when both markers appear.
    /// </summary>
    public string DetectCenter(string uri) {
      if (string.IsNullOrEmpty(uri)) {
        return Unknown;
      }
      if (uri.Contains(SyncAPISettingsV2.CPCMarker)) {
        return CPC;
      }
      if (uri.Contains(SyncAPISettingsV2.WPCMarker)) {
        return WPC;
      }
      return Unknown;
    }

    // Last response seen from EITHER center's ActiveAPI probe. STAB, STABWPC, STABCPC, or NONSTAB.
    public string ActiveApiResponse {
      get { lock (healthLock) { return activeApiResponse; } }
    }

    /// <summary>
    /// Any exception, including a timeout, counts as a failed probe.
    /// </summary>
    private bool TestActiveApiEndpoint(string activeApiUrl) {
      try {
        WebRequest req = WebRequest.Create(new Uri(activeApiUrl));
        // Milliseconds, as WebRequest.Timeout expects.
        req.Timeout = 5000;

        using HttpWebResponse response = req.GetResponse() as HttpWebResponse;
        string body = new System.IO.StreamReader(response.GetResponseStream()).ReadToEnd();

        // Error statuses already arrive as WebException in the catch. This check also rejects
        // other non-200 codes.
        if (response.StatusCode != HttpStatusCode.OK) {
          return false;
        }

        // check for STAB variants or NONSTAB.
        string value = body.Replace("\"", "").Trim();
        if (value == "STAB"
            || value == "STABWPC"
            || value == "STABCPC"
            || value == "NONSTAB") {
          // NONSTAB shows the center answers but leaves the last STAB value in place. After a STAB
          // variant has been seen, activeApiResponse never goes back to NONSTAB.
          if (value == "STAB"
              || value == "STABWPC"
              || value == "STABCPC") {
            lock (healthLock) {
              activeApiResponse = value;
            }
          }
          return true;
        }

        // unexpected response body.
        return false;
      } catch (Exception) {
        return false;
      }
    }

    //Mark passed-health result as healthy or not.
    private static void ApplyHealthResult(bool alive, ref CenterHealth health, ref int consecutiveFailures) {
      if (alive) {
        health = CenterHealth.Healthy;
        consecutiveFailures = 0;
      } else {
        consecutiveFailures++;
        if (consecutiveFailures >= 2) {
          health = CenterHealth.Down;
        } else if (consecutiveFailures >= 1) {
          health = CenterHealth.Degraded;
        }
      }
    }

    /// <summary>
    /// The caller must hold healthLock. The preference switches only to a center that is Healthy or
    /// Baseline; if both are degraded or down, it stays. It does not switch back while the current
    /// center is healthy, so after failing over to WPC it stays there when CPC recovers.
    /// </summary>
    private void UpdatePreferredCenter() {
      // If preferred is healthy, keep it
      if (currentPreferredCenter == CPC && (cpcHealth == CenterHealth.Healthy || cpcHealth == CenterHealth.Baseline)) {
        return;
      }
      if (currentPreferredCenter == WPC && (wpcHealth == CenterHealth.Healthy || wpcHealth == CenterHealth.Baseline)) {
        return;
      }

      // Preferred is degraded/down, pick the better one
      if (currentPreferredCenter == CPC) {
        if (wpcHealth == CenterHealth.Healthy || wpcHealth == CenterHealth.Baseline) {
          currentPreferredCenter = WPC;
        }
      } else {
        if (cpcHealth == CenterHealth.Healthy || cpcHealth == CenterHealth.Baseline) {
          currentPreferredCenter = CPC;
        }
      }
    }
  }
}
