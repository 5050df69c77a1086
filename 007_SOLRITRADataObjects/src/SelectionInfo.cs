using System;
using SOLRITRA.SimpleLib;

namespace SOLRITRA.DataObjects
{
    /// <summary>
    /// All state is protected. ReferenceType is read-only here, so only derived classes can set it.
    /// </summary>
    public class ReferenceInfo
    {
        #region properties

        protected Multiplicity _Multiplicity;
        public ReferenceTypeRMS ReferenceType { get { return _RefercenceType; } }

        // Only set if the reference type is REFRET_OBJECT
        protected PropertyName _PropertyNameGuidReference = "";
        protected ObjectName _ReferencedTableName = "";
        protected ObjectName _ReferencedObjectName = "";

        // The 'GlobalFieldDescriptor that is associated with the SourceGuidTable
        // This will only be used to pick up the refer as a one-to-one reference.
        //
        protected BasicFieldDef _SourceBFD;

        protected ReferenceTypeRMS _RefercenceType;
        #endregion

        public ReferenceInfo()
        {

        }

    }

    public class ConstraintID : uintSOLRITRA
    {
        public ConstraintID(uintSOLRITRA uiR) : base(uiR.myuint)
        {
        }

        /// <summary>
        /// Negatives are rejected because casting to uint would wrap them; for example -1 would
        /// become 4294967295.
        /// </summary>
        public static implicit operator ConstraintID(int iValue)
        {
            if (iValue < 0)
            {
                throw new Exception("ConstraintID is never allowed to be less than ZERO");
            }
            return new ConstraintID((uintSOLRITRA)((uint)iValue));
        }

        /// <summary>
        /// A uint cannot be negative, so no check is needed.
        /// </summary>
        public static implicit operator ConstraintID(uint uiValue)
        {
            return new ConstraintID((uintSOLRITRA)uiValue);
        }


    }
}
