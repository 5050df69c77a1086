/*
 * Four certification levels, from not certified up to allowing form filling and annotations.
 */
namespace SmartCard.Lib
{
    public enum CertificationLevel
    {
        NOT_CERTIFIED = 0,
        CERTIFIED_NO_CHANGES_ALLOWED = 1,
        CERTIFIED_FORM_FILLING = 2,
        CERTIFIED_FORM_FILLING_AND_ANNOTATIONS = 3
    }
}
