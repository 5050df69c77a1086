/*
 * Holds one recorded change: the field's name and label, its old and new values as untyped
 * objects, a change kind and a description.
 */
namespace Client.WPF.RMS
{
    public class RevisionDetail
    {
        public enum RevisionDetailType { DbDetail, Text, Attachment, Status, Detail }

        public string FieldName { get; set; }
        public string FieldLabel { get; set; }

        public object OldValue { get; set; }
        public object NewValue { get; set; }

        public RevisionDetailType Type { get; set; }

        public string ChangeDescription { get; set; }
    }
}
