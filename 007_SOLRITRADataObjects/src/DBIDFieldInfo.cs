using SOLRITRA.SimpleLib;
using System.Collections.Generic;

namespace SOLRITRA.DataObjects
{
    /// <summary>
    /// Wraps a custom template string. The implicit conversion lets a plain string be passed
    /// wherever this type is expected.
    /// </summary>
    public class DBIDFieldParameterInfo
    {
        //BEG - Template returns the Template Value assigned.
        protected string _customtemplate;
        public DBIDFieldParameterInfo(string sCustomTemplate)
        {
            _customtemplate = sCustomTemplate;
        }
        public string CustomTemplate { get { return _customtemplate; } }
        public static implicit operator DBIDFieldParameterInfo(string sCustomTemplate)
        {
            return new DBIDFieldParameterInfo(sCustomTemplate);
        }
    }
    /// <summary>
    /// Provides Links to Other Tables within the Database. (See Usage Case:  SaveInspection)
    /// </summary>
    public class DBRelationLink
    {
    }
    /// <summary>
    /// Describes how a record's ID field is built: its type, template, the fields it uses and links
    /// to other tables. Nothing here assigns the template, so Template stays null unless a subclass
    /// sets it.
    /// </summary>
    public class DBIDFieldInfo
    {
        protected DBIDFieldType idFieldType;
        public DataLayout TableDataLayout;
        protected string template;
        //The Fields referenced by constructing the ID
        public List<BasicFieldDef> Fields = new List<BasicFieldDef>();
        //The Relations to become referenced by constructing the ID
        private List<DBRelationLink> Links = new List<DBRelationLink>();
        #region bp_PublicProperties
        public DBIDFieldType IDFieldType { get { return idFieldType; } }
        public string Template
        {
            get
            {
                return template;
            }
        }
        #endregion 
        #region bp_AddToMembers
        /// <summary>
        /// Appends in the order given and keeps duplicates; passing no arguments adds nothing.
        /// </summary>
        public void AddLinks(params DBRelationLink[] relations)
        {
            foreach (DBRelationLink DBRL in relations)
            {
                Links.Add(DBRL);
            }
        }
        #endregion
    }
    public class DBNamedIDFieldInfo : DBIDFieldInfo
    {
        /// <summary>
        /// Named IDs use the Manual ID field type.
        /// </summary>
        public DBNamedIDFieldInfo() : base() { idFieldType = DBIDFieldType.Manual; }
    }
}
