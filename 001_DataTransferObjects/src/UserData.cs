/*
 * Maps the object that a Telegram Web App exposes to a page, using the same JSON key names: the
 * init data both raw and parsed, client version and platform, color scheme and theme, viewport and
 * expansion state, header and background colors, the three buttons, and haptic and cloud storage
 * entries. The keys are matched through JsonPropertyName, so these C# property names can differ
 * from the wire names.
 */
using System.Text.Json.Serialization;

namespace DataTransferObjects;

public class UserData
{
    /// <summary>
    /// InitData is kept as one raw string, separate from the parsed InitDataUnsafe object below.
    /// </summary>
    [JsonPropertyName("initData")]
    public string InitData { get; set; }

    [JsonPropertyName("initDataUnsafe")]
    public InitDataUnsafe InitDataUnsafe { get; set; }

    [JsonPropertyName("version")]
    public string Version { get; set; }

    [JsonPropertyName("platform")]
    public string Platform { get; set; }

    [JsonPropertyName("colorScheme")]
    public string ColorScheme { get; set; }

    [JsonPropertyName("themeParams")]
    public ThemeParams ThemeParameters { get; set; }

    [JsonPropertyName("isExpanded")]
    public bool IsExpanded { get; set; }

    /// <summary>
    /// Viewport heights are doubles, so fractional sizes are kept.
    /// </summary>
    [JsonPropertyName("viewportHeight")]
    public double ViewportHeight { get; set; }

    [JsonPropertyName("viewportStableHeight")]
    public double ViewportStableHeight { get; set; }

    [JsonPropertyName("isClosingConfirmationEnabled")]
    public bool IsClosingConfirmationEnabled { get; set; }

    [JsonPropertyName("headerColor")]
    public string HeaderColor { get; set; }

    [JsonPropertyName("backgroundColor")]
    public string BackgroundColor { get; set; }

    /// <summary>
    /// These four keys are capitalised in the JSON, unlike the rest, and the attributes match that
    /// exactly.
    /// </summary>
    [JsonPropertyName("BackButton")]
    public Button BackButton { get; set; }

    [JsonPropertyName("MainButton")]
    public Button MainButton { get; set; }

    [JsonPropertyName("SettingsButton")]
    public Button SettingsButton { get; set; }

    [JsonPropertyName("HapticFeedback")]
    public HapticFeedback HapticFeedback { get; set; }

    [JsonPropertyName("CloudStorage")]
    public CloudStorage CloudStorage { get; set; }
}

/// <summary>
/// Maps snake_case theme color keys onto PascalCase properties; each color stays a string.
/// </summary>
public class ThemeParams
{
    [JsonPropertyName("bg_color")]
    public string BackgroundColor { get; set; }

    [JsonPropertyName("button_color")]
    public string ButtonColor { get; set; }

    [JsonPropertyName("button_text_color")]
    public string ButtonTextColor { get; set; }

    [JsonPropertyName("hint_color")]
    public string HintColor { get; set; }

    [JsonPropertyName("link_color")]
    public string LinkColor { get; set; }

    [JsonPropertyName("secondary_bg_color")]
    public string SecondaryBackgroundColor { get; set; }

    [JsonPropertyName("text_color")]
    public string TextColor { get; set; }
}

/// <summary>
/// Has no properties, so System.Text.Json skips whatever the JSON object holds and yields an empty
/// instance.
/// </summary>
public class HapticFeedback
{
}

/// <summary>
/// Empty for the same reason as HapticFeedback.
/// </summary>
public class CloudStorage
{
}
