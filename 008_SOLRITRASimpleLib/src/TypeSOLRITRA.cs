using System;
using System.Linq;
using System.Text;

namespace SOLRITRA.SimpleLib
{
    // base that all SOLRITRA Types must inherit from
    public class TypeSOLRITRA
    {
        /// <summary>
        /// Descendants must override this. The compiler needs a value on every path whatever Crash
        /// does, hence the return after it.
        /// </summary>
        public virtual string ToSQL()
        {
            StandardExceptionHandler.Crash("Each SOLRITRAType is required to implement ToSQL()");
            return("");
        }

        /// <summary>
        /// Same pattern as ToSQL: ERROR is reached only if Crash returns.
        /// </summary>
        public virtual DataTypeRMS DataType
        {
            get
            {
                StandardExceptionHandler.Crash("TypeSOLRITRA.DataType not implemented for descendent of TypeSOLRITRA");
                return DataTypeRMS.ERROR;
            }
        }


        // returns a .NET type that can be used directly in SQL parameters or other direct inserts
        // is used by all SOLRITRA Types
        public virtual object ToDataTypeValue()
        {
            string sMsg = "TypeSOLRITRA.ToDataTypeValue() not implemented for descendent of TypeSOLRITRA";
            StandardExceptionHandler.Crash(sMsg);
            return sMsg;
        }
    }


    // always use lowercase when storing a string as a LowerString
    public class LowerString : TypeSOLRITRA
    {
        protected string _Value;

        /// <summary>
        /// The text is lowercased once here with the current culture, so equality, hashing and SQL
        /// all see the lowered form. A null string throws NullReferenceException.
        /// </summary>
        public LowerString(string sValue)
        {
            _Value = sValue.ToLower();
        }

        public string Value
        {
            get { return (_Value); }
        }

        public static implicit operator LowerString(string sValue)
        {
            return (new LowerString(sValue));
        }

        public override string ToString()
        {
            return (_Value.ToLower());
        }

        /// <summary>
        /// Renders a quoted literal followed by one space so values can be joined into a statement:
        /// "Name" becomes "'name' ".
        /// </summary>
        public override string ToSQL()
        {
            StringBuilder sb = new StringBuilder("'");
            sb.Append(_Value.ToLower());
            sb.Append("'");
            sb.Append(" ");
            return (sb.ToString());

        }

        /// <summary>
        /// A null LowerString throws NullReferenceException here.
        /// </summary>
        public static implicit operator string(LowerString value)
        {
            return (value.ToString());
        }

        public override int GetHashCode()
        {
            if (_Value == null)
                return (0);
            return (_Value.GetHashCode());
        }

        /// <summary>
        /// Any LowerString descendant with the same text is equal, so a FieldName and a plain
        /// LowerString of "id" compare equal. The null test goes through the overloaded operator,
        /// which casts to object and so does not recurse.
        /// </summary>
        public override bool Equals(object obj)
        {
            LowerString lsObj = obj as LowerString;
            return ((lsObj != (LowerString)null) && (lsObj._Value == this._Value));
        }

        /// <summary>
        /// The object casts keep the null checks from calling this operator again. Two nulls are
        /// equal, and one null against a value is not.
        /// </summary>
        public static bool operator ==(LowerString a, LowerString b)
        {
            if ((object)a == (object)b)
                return true;


            if (((object)a == null) || ((object)b == null))
                return false;

            return a._Value == b._Value;
        }

        public static bool operator !=(LowerString lsA, LowerString lsB)
        {
            return (!(lsA == lsB));
        }


        public override DataTypeRMS DataType
        {
            get
            {
                return (DataTypeRMS.STRING);
            }
        }

        public override object ToDataTypeValue()
        {
            return (_Value);
        }
    } // LowerString

    /// <summary>
    /// UpperString is typically used for ObjectName and TableName types that always have to be uppercase.
    /// </summary>
    public class UpperString : TypeSOLRITRA
    {
        protected string _Value;

        /// <summary>
        /// Uppercased once with the current culture. A null string throws NullReferenceException.
        /// </summary>
        public UpperString(string sValue)
        {
            _Value = sValue.ToUpper();
        }
        public string Value
        {
            get { return (_Value); }
        }
        public static implicit operator UpperString(string sValue)
        {
            return (new UpperString(sValue));
        }

        public override string ToString()
        {
            return (_Value.ToUpper());
        }

        /// <summary>
        /// "customers" becomes "'CUSTOMERS' ", with the trailing space for joining into a
        /// statement.
        /// </summary>
        public override string ToSQL()
        {
            StringBuilder sb = new StringBuilder("'");
            sb.Append(_Value.ToUpper());
            sb.Append("'");
            sb.Append(" ");
            return (sb.ToString());

        }

        public static implicit operator string(UpperString value)
        {
            return (value.ToString());
        }

        /// <summary>
        /// Hash comes from the stored text, so a string that Equals accepts also gets the same
        /// hash.
        /// </summary>
        public override int GetHashCode()
        {
            if (_Value == null)
                return (0);
            return (_Value.GetHashCode());
        }

        /// <summary>
        /// A plain string matches only when it is already uppercase: "ABC" equals
        /// UpperString("abc") but "abc" does not, because the string side is not converted.
        /// String.Equals never treats an UpperString as equal, so the match holds in this direction
        /// only.
        /// </summary>
        public override bool Equals(object obj)
        {
            UpperString usObj = obj as UpperString;
            if(usObj != (UpperString)null)              // compare one UpperString against another
                return (usObj._Value == this._Value);

            ObjectName usObjName = obj as ObjectName;   // compare an UpperString against an ObjectName
            if (usObjName != (UpperString)null)
                return (usObjName._Value == this._Value);

#region  Testing Hack: Yuck
            // The _Value field is NOT public and I don't want to write a special method that returns the string value
            // simply because it is very easy for someone to inadvertently use that method.
            //
            // The important thing to remember is that you NEVER EVER compare an UpperString against a normal string.
            // That defeats the entire intiative: Strong Typing.

            // Well, ANYBODY can pass in any object here, so eventually, I give in: No point being uber strict when any dummy could screw this up.
            string sObj = obj as string;
            return ((sObj != null) && sObj == this._Value);
#endregion

        }

        public static bool operator ==(UpperString a, UpperString b)
        {
            if ((object)a == (object)b)
                return true;


            if (((object)a == null) || ((object)b == null))
                return false;

            return a._Value == b._Value;
        }

        public static bool operator !=(UpperString usA, UpperString usB)
        {
            return (!(usA == usB));
        }

        public override DataTypeRMS DataType
        {
            get
            {
                return (DataTypeRMS.STRING);
            }
        }

        public override object ToDataTypeValue()
        {
            return (_Value);
        }
    } // UpperString

    /// <summary>
    /// Every conversion out of a FieldName carries the lowercased text, so ToPropertyName and the
    /// ParameterName conversion never see the original case.
    /// </summary>
    public class FieldName : LowerString
    {
        /// <summary>
        /// Declare your constructor and pass along the parameter up the call
        /// chain because the underlying class is immutable.
        /// </summary>
        /// <param name="sPassed"></param>
        public FieldName(string sPassed) :
            base(sPassed)
        {
        }

        /// <summary>
        /// Returns the value in all lowercase so it can be compared to an SOLRITRA Field reliably
        /// Makes the prospect of Phantom Fields less of a problem since case no longer matters.
        /// </summary>
        public string Name
        {
            get
            {
                return (_Value.ToLower());
            }
        }

        /// <summary>
        /// Translates a FieldName into a PropertyName for use with Objects (classes).
        /// </summary>
        /// <returns></returns>
        public PropertyName ToPropertyName()
        {
            return (new PropertyName(_Value));
        }

        // Allows the implicit conversion of a string type to be called implicitly
        public static implicit operator FieldName(string fieldname)
        {
            return (new FieldName(fieldname));
        }
        public static implicit operator string(FieldName value)
        {
            return (value._Value.ToString());
        }
        public static implicit operator ParameterName(FieldName fn)
        {
            return (new ParameterName(fn._Value));
        }


        public override string ToString()
        {
            return (_Value.ToString());
        }

        public override DataTypeRMS DataType
        {
            get
            {
                return (base.DataType);
            }
        }


        // This is the maximum length allowable for a FieldName
        // Used with OracleMetaData and the TableCreator and FieldCreator Classes
        public static readonly int MaxLength = 32;

    } // FieldName

    /// <summary>
    /// Types used within a fielddef for TableCreator and FieldCreator family
    /// </summary>
    public class ObjectName : UpperString
    {
        /// <summary>
        /// Declare your constructor and pass along the parameter up the call
        /// chain because the underlying class is immutable.
        /// </summary>
        /// <param name="sPassed"></param>
        public ObjectName(string sPassed) :
            base(sPassed)
        {
        }

        /// <summary>
        /// Returns the value in all uppercase so case no longer matters.
        /// </summary>
        public string Name
        {
            get
            {
                return (_Value.ToUpper());
            }
        }

        // Allows the implicit conversion of a string type to be called implicitly
        public static implicit operator ObjectName(string objectname)
        {
            return (new ObjectName(objectname));
        }
        public static implicit operator string(ObjectName value)
        {
            return (value._Value.ToString());
        }
        /// <summary>
        /// Carries the uppercase text, unlike FieldName's conversion, which carries lowercase.
        /// </summary>
        public static implicit operator ParameterName(ObjectName on)
        {
            return (new ParameterName(on._Value));
        }


        public override string ToString()
        {
            return (_Value.ToString());
        }

        /// <summary>
        /// Counts the characters of the uppercased text, and gives 0 when no text is held.
        /// </summary>
        public int Length
        {
            get
            {
                int iLen = 0;
                if (_Value != null)
                    iLen = _Value.Length;
                return (iLen);
            }
        }

        // This is the maximum length allowable for an ObjectName
        // Used with OracleMetaData and the TableCreator and FieldCreator Classes
        public static readonly int MaxLength = 32;
    }

    /// <summary>
    /// Types used within a fielddef for TableCreator and FieldCreator family
    /// </summary>
    public class TableName : UpperString
    {
        /// <summary>
        /// Declare your constructor and pass along the parameter up the call
        /// chain because the underlying class is immutable.
        /// </summary>
        /// <param name="sPassed"></param>
        public TableName(string sPassed) :
            base(sPassed)
        {
        }

        /// <summary>
        /// Returns the value in all uppercase so case no longer matters.
        /// </summary>
        public string Name
        {
            get
            {
                return (_Value.ToUpper());
            }
        }

        // Allows the implicit conversion of a string type to be called implicitly
        public static implicit operator TableName(string tablename)
        {
            return (new TableName(tablename));
        }
        public static implicit operator string(TableName value)
        {
            return (value._Value.ToString());
        }
        /// <summary>
        /// Carries the uppercase text into the ParameterName, which keeps it as given.
        /// </summary>
        public static implicit operator ParameterName(TableName tn)
        {
            return (new ParameterName(tn._Value));
        }


        public override string ToString()
        {
            return (_Value.ToString());
        }

        // This is the maximum length allowable for a TableName
        // Used with OracleMetaData and the TableCreator and FieldCreator Classes
        public static readonly int MaxLength = 32;
    }


    /// <summary>
    /// PropertyName is the same as FieldName except the constructors accept public and protected names like
    /// LastName and SecurityLevel. These long name can be converted to FieldName through ToFieldName implicit conversions.
    /// Conversions in the other direction are allows as well by creating a PropertyName. 
    /// 
    /// The .Value property exists because ToString allows one to print the value and it is available to take the class
    /// out of implicit/explicit casting calls. You can, for example say, fields.Add(new FieldDef(myPropertyName.Value)
    /// because FieldDef accepts strings implicitly.
    /// </summary>
    public class PropertyName : TypeSOLRITRA
    {
        protected string _string;

        /// <summary>
        /// Keeps the text exactly as passed, so "LastName" stays mixed case.
        /// </summary>
        public PropertyName(string sPassed)
        {
            _string = sPassed;
        }


        // Used to retrieve the property as a string.  Done so that way one can access _string using friend English keywords.
        public string Name
        {
            get
            {
                return (_string);
            }
        }

        /// Prevents casting:  You have this awful problem: What is (string) of PropertyName?
        /// Does it even make sense that such a thing would exist? No.  So, what we do is
        /// define a value field that Value reveals and that will tell us the underlying type
        /// of the class.
        public string Value
        {
            get
            {
                return (_string);
            }
        }

        /// <summary>
        /// When converting a PropertyName to a FieldName this allows the lossless returning of the FieldName type which
        /// will be a string in all lowercase.
        /// 
        /// NOTE: At present, returning FieldNames only really works when the entire string contains all lowercase characters.
        /// No other symbology is allowed. Perhaps, I could strip stuff out, or maybe I decide, this is the best approach to taking
        /// a sometimes CamelBack for grade skool pahpatty and making it a workable lowercase string variable.
        /// 
        /// NOTE: The long names that are used with PropertyName can be difficult to provide individually when the names
        /// have been assigned to Fields.  This would result in object.PropertyName beinge returned which is usually not possible.
        /// Use of ToFieldName therefore allows us to return the appropriately cased lowercase FieldName.
        /// </summary>
        /// <returns></returns>
        public FieldName ToFieldName()
        {
            // Only text that lowercasing leaves unchanged passes: "lastname" converts and
            // "LastName" throws. Digits and underscores pass too, since ToLower leaves them alone.
            // A null name throws NullReferenceException here.
            if (_string != _string.ToLower())
                throw (new Exception(
                            "PropertyName can be converted to a FieldName ONLY IF ALL LOWERCASE characters are used."));
            return (new FieldName(_string));
        }


        // Allows the implicit conversion of a string type to be called implicitly
        public static implicit operator PropertyName(string propertyname)
        {
            return (new PropertyName(propertyname));
        }
        public static implicit operator string(PropertyName pn)
        {
            return (pn.Value);
        }
        /// <summary>
        /// The cast goes through FieldName's conversion, so the result is lowercase and ToFieldName
        /// on it always succeeds.
        /// </summary>
        public static implicit operator PropertyName(FieldName fn)
        {
            return (new PropertyName((string)fn));
        }
        /// <summary>
        /// Keeps the ParameterName's case, so ToFieldName on the result throws if that text had
        /// uppercase letters.
        /// </summary>
        public static implicit operator PropertyName(ParameterName pn)
        {
            return (new PropertyName((string)pn));
        }


        public override string ToString()
        {
            return (_string);
        }

        /// <summary>
        /// Quoted with a trailing space and case kept: "LastName" gives "'LastName' ".
        /// </summary>
        public override string ToSQL()
        {
            StringBuilder sb = new StringBuilder("'");
            sb.Append(_string);
            sb.Append("'");
            sb.Append(" ");
            return (sb.ToString());
        }

        public override int GetHashCode()
        {
            if (_string == null) return (0);
            return (_string.GetHashCode());
        }

        public override bool Equals(object obj)
        {
            PropertyName pnObj = obj as PropertyName;
            if (pnObj != null)
                return (pnObj._string == this._string);
            string sObj = obj as string;
            return ((sObj != null) && sObj == this._string);
        }


        // TypeSOLRITRA Specific Stuff:

        public override DataTypeRMS DataType
        {
            get
            {
                return (DataTypeRMS.STRING);
            }
        }

        public override object ToDataTypeValue()
        {
            return (_string);
        }

        // This is the maximum length allowable for a PropertyName
        // Used with OracleMetaData and the TableCreator and FieldCreator Classes
        public static readonly int MaxLength = 32;
    }

    /// <summary>
    /// Parameter names for Oracle queries created with the SOLRITRA Data Oriented Classes
    /// </summary>
    public class ParameterName : TypeSOLRITRA
    {
        /// <summary>
        /// ToSQL, DataType and ToDataTypeValue are not overridden, so they run the TypeSOLRITRA
        /// versions.
        /// </summary>
        protected string _Value;

        /// <summary>
        /// Case is kept as passed. Lowercasing happens only on conversion to FieldName, so "ID"
        /// becomes "id" there.
        /// </summary>
        public ParameterName(string sPassed)
        {
            _Value = sPassed;
        }

        // Used to retrieve the parameter name as a string.
        public string Name
        {
            get
            {
                return (_Value);
            }
        }

        // Allows the implicit conversion of a string type to be called implicitly
        public static implicit operator ParameterName(string fieldname)
        {
            return (new ParameterName(fieldname));
        }
        public static implicit operator string(ParameterName pn)
        {
            return (pn._Value);
        }
        public static implicit operator FieldName(ParameterName pn)
        {
            return (new FieldName(pn._Value));
        }

        // This is the maximum length allowable for a ParameterName
        // Used with OracleMetaData and the TableCreator and FieldCreator Classes
        public static readonly int MaxLength = 32;
    }
}
