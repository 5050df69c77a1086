/*
 * Base for descriptors of one form field: it holds the field's name, title, layout cells, data
 * source, format and permissions, and raises property-change notifications. Title falls back to
 * text derived from Name whenever no explicit title was set, and that fallback is recomputed each
 * time Name changes. Subscribers to PropertyChanged are wrapped by WeakDelegateUtil and stored in
 * the protected ActualPropertyChanged event. Setters call NotifyPropertyChanged, which goes
 * through FirePropertyChanged to WeakDelegateHelper.NotifyWeakDelegates. Derived constructors set
 * the protected uiInfoType tag, and the UIInfoType property exposes it read-only.
 */
using SOLRITRA.SimpleLib;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace SOLRITRA.DataObjects
{
    public abstract class UIInfo : INotifyPropertyChanged
    {
        /// <summary>
        /// Keeps its default value unless a derived constructor assigns it, and some subclasses
        /// never do.
        /// </summary>
        protected UIInfoType uiInfoType;

        public UIControlType ControlType { get; set; }

        public UIInfoType UIInfoType { get => uiInfoType; }

        /// <summary>
        /// True when the field needs a wider cell: a string field with MaxLength above 12 (20 gives
        /// true, 12 gives false), any boolean field, or a combo box with at least one option title
        /// longer than 12 characters. Every other case returns false.
        /// </summary>
        public bool StretchIfAllowed
        {
            get
            {
                if (this is UIInfoString r && r.MaxLength > 12) return true;
                if (this is UIInfoBool) return true;
                if (this is UIInfoComboBox u) foreach (UIOptionListItem uop in u.OptionList) if (uop.Title.Length > 12) return true;
                return false;
            }
        }

        public string DataFormat { get; set; }
        public System.Globalization.CultureInfo DataFormatCulture { get; set; }

        public object DataSource { get; set; }

        private UISource uiSource;
        /// <summary>
        /// Created on first read, so this property never returns null and later reads return the
        /// same instance.
        /// </summary>
        public UISource UISource { get { if (uiSource == null) uiSource = new UISource(); return uiSource; } }

        /// <summary>
        /// Stays null until the first accepted permission, so GetPermissionList returns null, not
        /// an empty list, for a field that has no permissions.
        /// </summary>
        List<object> permissionList;

        /// <summary>
        /// Accepts only TRMSPermission or TUserAccess objects. Anything else, including null,
        /// returns false and leaves the list untouched. A duplicate is appended again.
        /// </summary>
        public bool AddPermission(object permission)
        {
            if (!(permission is TRMSPermission) && !(permission is TUserAccess)) return false;
            if (permissionList == null) permissionList = new List<object>();
            permissionList.Add(permission);
            return true;
        }

        public List<object> GetPermissionList() { return permissionList; }

        /// <summary>
        /// Clears the existing entries before adding the new one. If the new one is rejected, the
        /// list is left empty, or stays null if nothing was ever added.
        /// </summary>
        public void OverridePermission(object permission)
        {
            if (permissionList != null) permissionList.Clear();
            AddPermission(permission);
        }

        /// <summary>
        /// Assigns _Name directly rather than through Name, so no change notification is raised
        /// during construction.
        /// </summary>
        public UIInfo(string name = "Undefined")
        {
            _Name = name;
            ControlType = UIControlType.Default;
            SetTitleFromName();
        }

        protected string _Name;
        public string Name
        {
            get { return _Name; }
            set
            {
                // An equal name returns early, with no notification and no title recomputation.
                // Only Name is announced, even though the fallback title may change as well.
                if (_Name == value) return;

                _Name = value;
                SetTitleFromName();

                NotifyPropertyChanged(nameof(Name));
            }
        }

        string titleFromName = "";
        void SetTitleFromName()
        {
            titleFromName = Simple.PropertyNameToTitle(_Name);
        }

        protected bool _IsComputed = false;
        public bool IsComputed
        {
            get { return _IsComputed; }
            set
            {
                // Unlike the other setters, this one raises a notification even when the value is
                // unchanged.
                _IsComputed = value;
                NotifyPropertyChanged(nameof(IsComputed));
            }
        }

        protected string _Title;
        public virtual string Title
        {
            get { if (_Title == null) return titleFromName; return _Title; }
            set
            {
                if (_Title == value) return;
                _Title = value;
                NotifyPropertyChanged(nameof(Title));
            }
        }
        protected bool _IsGovtOnly;
        public bool IsGovtOnly
        {
            get { return _IsGovtOnly; }
            set
            {
                if (_IsGovtOnly == value) return;
                _IsGovtOnly = value;
                NotifyPropertyChanged(nameof(IsGovtOnly));
            }
        }

        /// <summary>
        /// LabelColumn raises no change notification when set. The column and span fields start at
        /// -1, and RowSpan starts at 1.
        /// </summary>
        protected int myLabelColumn = -1;
        public int LabelColumn
        {
            get { return myLabelColumn; }
            set { myLabelColumn = value; }
        }

        protected int myLabelColumnSpan = -1;
        public int LabelColumnSpan
        {
            get { return myLabelColumnSpan; }
            set
            {
                if (myLabelColumnSpan == value) return;
                myLabelColumnSpan = value;
                NotifyPropertyChanged(nameof(LabelColumnSpan));
            }
        }

        protected int myDataColumn = -1;
        public int DataColumn
        {
            get { return myDataColumn; }
            set
            {
                if (myDataColumn == value) return;
                myDataColumn = value;
                NotifyPropertyChanged(nameof(DataColumn));
            }
        }

        protected int myRowSpan = 1;
        public int RowSpan
        {
            get { return myRowSpan; }
            set
            {
                if (myRowSpan == value) return;
                myRowSpan = value;
                NotifyPropertyChanged(nameof(RowSpan));
            }
        }

        protected int myDataColumnSpan = -1;
        public int DataColumnSpan
        {
            get { return myDataColumnSpan; }
            set
            {
                if (myDataColumnSpan == value) return;
                myDataColumnSpan = value;
                NotifyPropertyChanged(nameof(DataColumnSpan));
            }
        }

        int uiElementColumnSpan = -1;
        public int UIElementColumnSpan
        {
            get { return uiElementColumnSpan; }
            set
            {
                if (uiElementColumnSpan == value) return;
                uiElementColumnSpan = value;
                NotifyPropertyChanged(nameof(UIElementColumnSpan));
            }
        }

        /// <summary>
        /// Custom accessors: subscribers are never added to this event directly but are wrapped and
        /// stored in ActualPropertyChanged. Removal goes through the same utility so it can find
        /// the wrapped handler.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            { ActualPropertyChanged += WeakDelegateUtil.MakeWeakPropertyChangedHandler(value, this); }
            remove
            { WeakDelegateUtil.RemoveHandlerFromWeakWrappedEvent(ref ActualPropertyChanged, value); }
        }

        protected event PropertyChangedEventHandler ActualPropertyChanged;

        /// <summary>
        /// Nothing is raised when no handler has been added.
        /// </summary>
        protected void FirePropertyChanged(string PropertyName)
        {
            if (ActualPropertyChanged != null)
                WeakDelegateHelper.NotifyWeakDelegates(this, ActualPropertyChanged,
                        new PropertyChangedEventArgs(PropertyName)
                   );
        }

        /// <summary>
        /// CallerMemberName supplies the calling member's name when no argument is given, so a
        /// property setter can call NotifyPropertyChanged() with no arguments.
        /// </summary>
        public void NotifyPropertyChanged([CallerMemberName] string PropertyName = "") => FirePropertyChanged(PropertyName);

        public object View { get; set; }
    }
}
