/*
 * Enumerations for password handling: which generator style to use, and the outcome of validating
 * a password. That outcome is either valid or a single value naming one broken rule, such as
 * length, characters, repetition or a missing character class.
 */
using SOLRITRA.SimpleLib;


namespace SOLRITRA.DataObjects
{
    public enum PasswordGeneratorType
    {
        STANDARD,
        UPASS
    }

    public enum PasswordValidationResult
    {
        VALIDPASSWORD,
        MINIMUMPASSWORDLENGTHVIOLATION,
        MAXIMUMPASSWORDLENGTHVIOLATION,
        INVALIDFIRSTPOSITIONVIOLATION,
        INVALIDCHARACTERVIOLATION,
        REPETITIVECHARACTERVIOLATION,
        CONSECUTIVEALPHAVIOLATION,
        LASTCHARACTERISDASHVIOLATION,
        MINIMUMUPPERCASEVIOLATION,
        MINIMUMLOWERCASEVIOLATION,
        MINIMUMNUMERICVIOLATION,
        MINIMUMSPECIALVIOLATION
    }
}
