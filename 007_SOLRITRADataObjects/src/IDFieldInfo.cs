/*
 * Holds ID-field settings and a small hierarchy of table constraints, each constraint being a list
 * of FieldID values. IDFieldInfo holds a field type (Undefined by default), a template string
 * (empty by default) and a handling value. DBConstraint has no type of its own: reading
 * ConstraintType throws unless a subclass overrides it, and among the types shown only
 * ConstraintPrimary does so, reporting PRIMARY. ConstraintList collects constraints of any kind,
 * and GetPrimary picks out the primary one by its runtime type rather than through ConstraintType,
 * so the throwing base property is never touched there.
 */
using System;
using System.Collections.Generic;

using SOLRITRA.SimpleLib;

namespace SOLRITRA.DataObjects
{
    public class IDFieldInfo
    {

        #region properties
        protected DBIDFieldType myDBIBFieldType = SOLRITRA.DataObjects.DBIDFieldType.Undefined;
        public DBIDFieldType DBIDFieldType
        {
            get { return myDBIBFieldType; }
            set { myDBIBFieldType = value; }
        }

        protected string myTemplate = "";
        public string Template
        {
            get { return myTemplate; }
            set { myTemplate = value; }
        }

        protected IDFieldHandling myIDFieldHandling;
        public IDFieldHandling IDFieldHandling
        {
            get { return myIDFieldHandling; }
            set { myIDFieldHandling = value; }
        }

        protected DBConstraint mySourceConstraint;
        #endregion

        public IDFieldInfo()
        {

        }

    }
    /// <summary>
    /// Constraints identify a combination of 1 or more fields that uniquely identify an item within a table.
    /// </summary>
    public class DBConstraint : FieldList
    {
        protected string myConstraintName = "Undefined";

        public virtual DBConstraintType ConstraintType
        {
            get
            {
                // Reached by the base class and by ConstraintSingleFieldList, which does not
                // override this property.
                throw new Exception("ConstraintType property needs to be implemented in descendent of Constraint class.");
            }
        }

        public DBConstraint()
        {

        }

    }
    /// <summary>
    /// This is for all constraints that are based on only one fieldname
    /// </summary>
    public class ConstraintSingleFieldList : DBConstraint
    {
        public ConstraintSingleFieldList()
        {
            
        }

    }
    public class ConstraintPrimary : ConstraintSingleFieldList
    {
        public override DBConstraintType ConstraintType
        {
            get
            {
                return DBConstraintType.PRIMARY;
            }
        }

        public ConstraintPrimary()
        {
        }

    }

    public class ConstraintList : List<DBConstraint>
    {
        /// <summary>
        /// Returns the first entry whose runtime type is ConstraintPrimary or derives from it, or
        /// null when the list is empty or has none; later primary entries are ignored.
        /// </summary>
        public ConstraintPrimary GetPrimary()
        {
            ConstraintPrimary pc = null;
            for (int c = 0; c < this.Count; c++)
            {
                if (this[c] is ConstraintPrimary)
                {
                    pc = (ConstraintPrimary)this[c];
                    break;
                }

            }

            return pc;
        }
    }
}
