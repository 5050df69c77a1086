/*
 * Wraps memo text, sync versions, unsigned integers, blobs and dates in TypeSOLRITRA subclasses.
 * Each one reports a DataTypeRMS tag, renders a SQL literal through ToSQL and returns a raw .NET
 * value through ToDataTypeValue. The numeric wrappers share one pattern: implicit conversions in
 * and out, value equality, and relational operators that rank null below any instance.
 * UpdateMetaData holds a row's sync state behind one lock: a SyncVersion, a local transaction
 * number and an uncommitted change number. Its setters push property-changed notifications to
 * weakly held subscribers registered through RelayNotification.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using Ionic.Zip;
using ProtoBuf;
using NLog;

namespace SOLRITRA.SimpleLib
{
    /// <summary>
    /// Wraps a string for the MEMO data type. ToSQL quotes it and ToDataTypeValue returns the raw
    /// string.
    /// </summary>
    public class Memo : TypeSOLRITRA
    {
        /// <summary>
        /// The initializer runs first and the constructor then overwrites it, so each instance ends
        /// with the value passed in, null included.
        /// </summary>
        public readonly string myMemo = (string)DataTypeRMS.MEMO.GetDefaultValue();

        public Memo(string value)
        {
            myMemo = value;
        }

        public static implicit operator string(Memo value)
        {
            return value.myMemo;
        }

        /// <summary>
        /// A null memo hashes to 0. Equal strings give equal hashes, which matches Equals.
        /// </summary>
        public override int GetHashCode()
        {
            if (myMemo == null)
                return (0);
            return (myMemo.GetHashCode());
        }

        /// <summary>
        /// Equality is by string content and only against another Memo; a plain string with the
        /// same text is not equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            Memo memoObj = obj as Memo;
            return (memoObj != null &&
                 (memoObj.myMemo == this.myMemo));
        }

        public override string ToString()
        {
            return (myMemo);
        }

        /// <summary>
        /// Wraps the text in single quotes followed by one space, e.g. abc becomes 'abc' and a
        /// space.
        /// </summary>
        public override string ToSQL()
        {
            StringBuilder sb = new StringBuilder("'");
            sb.Append(myMemo);
            sb.Append("'");
            sb.Append(" ");
            
            return (sb.ToString());

        }

        public override DataTypeRMS DataType
        {
            get
            {
                return (DataTypeRMS.MEMO);
            }
        }

        public override object ToDataTypeValue()
        {
            return (myMemo);
        }
    }

    /// <summary>
    /// SkipConstructor tells protobuf-net not to run a constructor when deserializing; only the
    /// field tagged ProtoMember(1) is restored.
    /// </summary>
    [ProtoContract(SkipConstructor = true)]
    public class SyncVersion : TypeSOLRITRA
    {
        /// <summary>
        /// The version lives in this private field so protobuf-net can set it during
        /// deserialization while the public property stays read-only.
        /// </summary>
        [ProtoMember(1)]
        private ulong _myVersion;
        public ulong myVersion { get { return _myVersion; } }

        /// <summary>
        /// Leaves the version at 0.
        /// </summary>
        public SyncVersion()
        {
        }


        public SyncVersion(ulong myVersion)
        {
            _myVersion = myVersion;
        }

        /// <summary>
        /// Builds a new instance on every access, so compare it with == or Equals, not by
        /// reference.
        /// </summary>
        public static SyncVersion Zero => new SyncVersion(0);

        /// <summary>
        /// The cast to long is unchecked by default, so a version above long.MaxValue comes out
        /// negative.
        /// </summary>
        public static implicit operator long(SyncVersion value)
        {
            return (long)value.myVersion;
        }

        /// <summary>
        /// Lets a ulong be assigned directly, as the 0U initializer of UpdateMetaData._SyncVersion
        /// does.
        /// </summary>
        public static implicit operator SyncVersion(ulong value)
        {
            return (new SyncVersion(value));
        }

        public override int GetHashCode()
        {
            return myVersion.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            SyncVersion svObj = obj as SyncVersion;
            return svObj != (SyncVersion)null && svObj.myVersion == this.myVersion;
        }

        /// <summary>
        /// The reference check handles both-null and same-instance first. After that a single null
        /// is unequal, and otherwise the versions are compared.
        /// </summary>
        public static bool operator ==(SyncVersion a, SyncVersion b)
        {
            if ((object)a == (object)b) return true;
            if (((object)a == null) || ((object)b == null)) return false;
            return (a.myVersion == b.myVersion);
        }

        public static bool operator !=(SyncVersion a, SyncVersion b)
        {
            return (!(a == b));
        }

        /// <summary>
        /// Null ranks below every instance: null &lt; v is true, v &lt; null is false, null &lt;
        /// null is false. For two instances, 3 &lt; 7 is true.
        /// </summary>
        public static bool operator <(SyncVersion x, SyncVersion y)
        {
            if (x == (SyncVersion)null && y == (SyncVersion)null)
                return false;
            if (x == (SyncVersion)null)
                return true;
            if (y == (SyncVersion)null)
                return false;
            return (x.myVersion < y.myVersion);
        }

        public static bool operator >(SyncVersion x, SyncVersion y)
        {
            if (x == (SyncVersion)null && y == (SyncVersion)null)
                return false;
            if (x == (SyncVersion)null)
                return false;
            if (y == (SyncVersion)null)
                return true;
            return (x.myVersion > y.myVersion);
        }

        /// <summary>
        /// Two nulls count as equal here, so null &gt;= null and null &lt;= null are both true.
        /// </summary>
        public static bool operator >=(SyncVersion x, SyncVersion y)
        {
            if (x == (SyncVersion)null && y == (SyncVersion)null)
                return true;
            if (x == (SyncVersion)null)
                return false;
            if (y == (SyncVersion)null)
                return true;
            return (x.myVersion >= y.myVersion);
        }

        public static bool operator <=(SyncVersion x, SyncVersion y)
        {
            if (x == (SyncVersion)null && y == (SyncVersion)null)
                return true;
            if (x == (SyncVersion)null)
                return true;
            if (y == (SyncVersion)null)
                return false;
            return (x.myVersion <= y.myVersion);
        }

        public override string ToString()
        {
            return myVersion.ToString(); ;
        }

        /// <summary>
        /// Emits the bare number, unquoted, followed by one space; e.g. version 42 gives 42 and a
        /// space.
        /// </summary>
        public override string ToSQL()
        {
            StringBuilder sb = new StringBuilder(myVersion.ToString());
            sb.Append(" ");
            return (sb.ToString());

        }

        public override DataTypeRMS DataType
        {
            get
            {
                return (DataTypeRMS.SYNCVERSION);
            }
        }

        /// <summary>
        /// Returns a boxed ulong, not a long.
        /// </summary>
        public override object ToDataTypeValue()
        {
            return (myVersion);
        }


        /// <summary>
        /// The copy is a distinct object with the same version, so == still reports it equal to the
        /// source.
        /// </summary>
        public SyncVersion Clone()
        {
            return (new SyncVersion(myVersion));
        }
    }

    /// <summary>
    /// Pairs a weakly held subscriber with the property name to announce. The weak reference lets
    /// the subscriber be collected while still registered.
    /// </summary>
    public class UpdateMetaRelayNotificationTarget
    {
        public WeakReference WeakReferenceToObject;
        public string PropertyName;
    }


    /// <summary>
    /// Tracks a row's sync state. Every setter takes _lock, and changes raise NotifyPropertyChanged
    /// on each registered subscriber that is still alive.
    /// </summary>
    public class UpdateMetaData
    {
        /// <summary>
        /// Applications are required to set this field after they make a local change.
        /// What results is a unique row are Uploaded Data is different than Downloaded Data.
        /// This identifies those rows in the sync domain that the magnitude update must take place on
        /// and the value this object must hold onto until it was successfully uploaded to the server.
        /// 
        /// ON SUCCESS of upload, this value is set to -1.
        /// 
        /// NOTE: There is ONE spot in the applications only where this gets set, in DataSavedEvent() that occurs after saving a row.
        /// All subsequent changes are accumulated for the row until the entire local major sync was successful.
        /// 
        /// This value is also used to SKIP row headers when looking for local changes to be downloaded.
        /// </summary>
        protected int _LocalTransNo;

        protected long _UncommittedChangeNo;

        /// <summary>
        /// Filled by RelayNotification. FireRelayNotifications prunes entries whose targets have
        /// been collected.
        /// </summary>
        private List<UpdateMetaRelayNotificationTarget> relayNotificationTargetList =
            new List<UpdateMetaRelayNotificationTarget>();

        /// <summary>
        /// Guards the setters, registration and the notification pass. Monitor locks are
        /// re-entrant, so setters can call FireRelayNotifications while already holding it.
        /// </summary>
        private object _lock = new object();


        /// <summary>
        /// This is the sync version.  All it is used for is to create subsequent download queries. It is always sent to the server
        /// and the server responds with the next sync version in its reply.
        /// 
        /// This initilizes the first download to 0 so one gets everything the first time.
        /// </summary>
        protected SyncVersion _SyncVersion = 0U;

        /// <summary>
        /// MinValue marks a timestamp that no setter has touched yet.
        /// </summary>
        protected DateTime _SyncVersion_Updated = DateTime.MinValue;

        protected DateTime _LocalTransNo_Updated = DateTime.MinValue;

        public UpdateMetaData()
        {

        }


        /// <summary>
        /// Note, a sync version of 0 can occur if tables for a particular area are simply empty.
        /// </summary>
        public SyncVersion SyncVersion
        {
            get
            {
                return (_SyncVersion);
            }
            set
            {
                lock (_lock)
                {
                    // Only a real change, judged by SyncVersion's value equality, stamps the time
                    // and notifies. Assigning an equal version does nothing.
                    if (_SyncVersion != value)
                    {
                        _SyncVersion = value;
                        _SyncVersion_Updated = System.DateTime.Now;
                        // Runs inside the lock, so subscriber handlers execute while _lock is
                        // held.
                        FireRelayNotifications();
                    }
                }
            }
        }

        /// <summary>
        /// Registrations are not deduplicated: registering the same object and property twice
        /// produces two notifications per change.
        /// </summary>
        public void RelayNotification(IAutoNotifyPropertyChanged dataObject, string propertyName)
        {
            lock (_lock)
            {
                UpdateMetaRelayNotificationTarget myTarget = new UpdateMetaRelayNotificationTarget();

                myTarget.WeakReferenceToObject = new WeakReference(dataObject);

                myTarget.PropertyName = propertyName;

                relayNotificationTargetList.Add(myTarget);
            }
        }

        private void FireRelayNotifications()
        {
            // Dead entries are gathered in a separate list because removing from
            // relayNotificationTargetList inside its own foreach would throw.
            List<UpdateMetaRelayNotificationTarget> tempList = new List<UpdateMetaRelayNotificationTarget>();

            lock (_lock)
            {
                foreach (UpdateMetaRelayNotificationTarget uTarget in relayNotificationTargetList)
                {
                    IAutoNotifyPropertyChanged dataObject = (IAutoNotifyPropertyChanged)null;

                    if (uTarget.WeakReferenceToObject != null)
                    {
                        // Target becomes null once the subscriber has been garbage-collected.
                        dataObject = uTarget.WeakReferenceToObject.Target as IAutoNotifyPropertyChanged;
                        if (dataObject != null) dataObject.NotifyPropertyChanged(uTarget.PropertyName);
                    }

                    // Entries with no reference or a collected target are marked for removal after
                    // the loop.
                    if (dataObject == null)
                    {
                        tempList.Add(uTarget);
                    }

                }

                // cleanup
                foreach (UpdateMetaRelayNotificationTarget uTarget in tempList)
                {
                    relayNotificationTargetList.Remove(uTarget);
                }

            }
        }


        public DateTime SyncVersion_Updated
        {
            get
            {
                return (_SyncVersion_Updated);
            }
            // Unlike the SyncVersion setter, this one notifies even when the new timestamp equals
            // the old one.
            set
            {
                lock (_lock)
                {
                    _SyncVersion_Updated = value;
                    FireRelayNotifications();
                }
            }
        }

        /// <summary>
        /// Applications are required to set this field after they make a local change.
        /// </summary>
        public int LocalTransNo
        {
            get
            {
                return (_LocalTransNo);
            }
            set
            {
                lock (_lock)
                {
                    // Uses the same change check as SyncVersion: an unchanged value keeps the old
                    // timestamp and raises nothing.
                    if (_LocalTransNo != value)
                    {
                        _LocalTransNo = value;
                        _LocalTransNo_Updated = System.DateTime.Now;
                        FireRelayNotifications();
                    }
                }
            }
        }


        public DateTime LocalTransNo_Updated
        {
            get
            {
                return (_LocalTransNo_Updated);
            }
            set
            {
                lock (_lock)
                {
                    _LocalTransNo_Updated = value;
                    FireRelayNotifications();
                }
            }
        }

        /// <summary>
        /// Applications are required to set this field after they make a local change.
        /// This is NOT STORED SEPARATELY,  it is set exclusively when a set of transactions is uploaded.
        /// </summary>
        public long UncomittedChangeNo
        {
            get
            {
                return (_UncommittedChangeNo);
            }
            // Has no timestamp of its own; only an actual change raises notifications.
            set
            {
                lock (_lock)
                {
                    if (_UncommittedChangeNo != value)
                    {
                        _UncommittedChangeNo = value;
                        FireRelayNotifications();
                    }
                }
            }
        }

        /// <summary>
        /// Copies through the public setters, so the clone gets fresh timestamps and no relay
        /// subscribers. Any value that differs from the defaults is stamped with the current time,
        /// otherwise the stamp stays MinValue. The SyncVersion instance is assigned by reference.
        /// </summary>
        public UpdateMetaData Clone()
        {
            lock (_lock)
            {
                UpdateMetaData umdClone = new UpdateMetaData();

                umdClone.SyncVersion = this.SyncVersion;
                umdClone.LocalTransNo = LocalTransNo;
                umdClone.UncomittedChangeNo = UncomittedChangeNo;

                return umdClone;
            }
        }

        #region comparison operators
        /// <summary>
        /// A is less than B when any one of the three counters is smaller; this is not a
        /// field-by-field order. With A = (sync 5, trans 1, ucno 0) and B = (sync 3, trans 2, ucno
        /// 0), A &lt; B holds through LocalTransNo and A &gt; B also holds through SyncVersion.
        /// </summary>
        public static bool operator <(UpdateMetaData umdA, UpdateMetaData umdB)
        {
            // Relational operators are reversed when dealing with nulls.
            // Null is considered less than everything else.
            if (umdA == null && umdB == null)
                return false;
            if (umdA == null)
                return true;
            if (umdB == null)
                return false;

            // The SyncVersion comparison goes through SyncVersion's operator, so a null version
            // sorts lowest.
            if ((umdA.SyncVersion < umdB.SyncVersion) ||
                (umdA.LocalTransNo < umdB.LocalTransNo) || // essentially just to get a virgin genset downloaded
                (umdA.UncomittedChangeNo < umdB.UncomittedChangeNo)) // enables sort by UCNo
                return (true);
            return (false);
        }

        /// <summary>
        /// Mirrors &lt;: the result is true when any counter is larger.
        /// </summary>
        public static bool operator >(UpdateMetaData umdA, UpdateMetaData umdB)
        {
            // Relational operators are reversed when dealing with nulls.
            // Null is considered less than everything else.
            if (umdA == null && umdB == null)
                return false;
            if (umdB == null)
                return true;
            if (umdA == null)
                return false;

            if ((umdA.SyncVersion > umdB.SyncVersion) ||
                (umdA.LocalTransNo > umdB.LocalTransNo) || // essentially just to get a virgin genset downloaded
                (umdA.UncomittedChangeNo > umdB.UncomittedChangeNo))  // enables sort by UCNo
                return (true);
            return (false);
        }
        #endregion
    }

    /// <summary>
    /// Wraps a uint. The int constructor and the int conversion reject negatives with an exception,
    /// while the uint paths accept any value.
    /// </summary>
    public class uintSOLRITRA : TypeSOLRITRA
    {
        
        public readonly uint myuint;

        public uintSOLRITRA(uint value)
        {
            myuint = value;
        }

        /// <summary>
        /// Guards the cast: without the check, -1 would become 4294967295.
        /// </summary>
        public uintSOLRITRA(int iValue)
        {
            if (iValue >= 0)
            {
                myuint = (uint)iValue;
            }
            else 
            { 
                throw (new Exception("uintSOLRITRA does not accept negative values"));
            }
        }


        /// <summary>
        /// Unchecked by default, so values above int.MaxValue come back negative, e.g. 4294967295
        /// becomes -1.
        /// </summary>
        public static implicit operator int(uintSOLRITRA value)
        {
            return ((int)value.myuint);
        }


        /// <summary>
        /// Lets an int be used where a uintSOLRITRA is expected. FieldID's int and enum conversions
        /// go through this check.
        /// </summary>
        public static implicit operator uintSOLRITRA(int value)
        {
            if (value >= 0)
            {
                return (new uintSOLRITRA((uint)value));
            }
            else
            {
                throw (new Exception("uintSOLRITRA does not accept negative values"));
            }
        }

        public static implicit operator uintSOLRITRA(uint uiValue)
        {
            return (new uintSOLRITRA(uiValue));
        }

        public override int GetHashCode()
        {
            return myuint.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            uintSOLRITRA svObj = obj as uintSOLRITRA;
            return svObj != (uintSOLRITRA)null && svObj.myuint == this.myuint;
        }

        public static bool operator ==(uintSOLRITRA a, uintSOLRITRA b)
        {
            if ((object)a == (object)b) return true;
            if (((object)a == null) || ((object)b == null)) return false;
            return (a.myuint == b.myuint);
        }

        public static bool operator !=(uintSOLRITRA a, uintSOLRITRA b)
        {
            return (!(a == b));
        }

        /// <summary>
        /// Uses the same null ordering as SyncVersion: null is below any instance.
        /// </summary>
        public static bool operator <(uintSOLRITRA x, uintSOLRITRA y)
        {
            if (x == (uintSOLRITRA)null && y == (uintSOLRITRA)null)
                return false;
            if (x == (uintSOLRITRA)null)
                return true;
            if (y == (uintSOLRITRA)null)
                return false;
            return (x.myuint < y.myuint);
        }

        public static bool operator >(uintSOLRITRA x, uintSOLRITRA y)
        {
            if (x == (uintSOLRITRA)null && y == (uintSOLRITRA)null)
                return false;
            if (x == (uintSOLRITRA)null)
                return false;
            if (y == (uintSOLRITRA)null)
                return true;
            return (x.myuint > y.myuint);
        }

        public override string ToString()
        {
            return myuint.ToString(); ;
        }

        /// <summary>
        /// Writes the unquoted number followed by one space, e.g. 7 gives 7 and a space.
        /// </summary>
        public override string ToSQL()
        {
            StringBuilder sb = new StringBuilder(myuint.ToString());
            sb.Append(" ");
            return (sb.ToString());

        }

        public override DataTypeRMS DataType
        {
            get
            {
                return (DataTypeRMS.UINT);
            }
        }

        public override object ToDataTypeValue()
        {
            return (myuint);
        }
    }




    /// <summary>
    /// Extends uintSOLRITRA with conversions from int, uint and enum members; equality and ordering
    /// come from the base class.
    /// </summary>
    public class FieldID : uintSOLRITRA
    {
        public FieldID(uintSOLRITRA uiR)
        : base(uiR.myuint)
        {
        }


        /// <summary>
        /// Checks for negatives itself, then the (uintSOLRITRA) cast builds an intermediate wrapper
        /// that the constructor unwraps.
        /// </summary>
        public static implicit operator FieldID(int iValue)
        {
            if (iValue >= 0)
            {
                return (new FieldID((uintSOLRITRA)iValue));
            }
            else
            {
                throw (new Exception("FieldID is never allowed to be less than ZERO"));
            }
        }


        public static implicit operator FieldID(uint uiValue)
        {
            return (new FieldID((uintSOLRITRA)uiValue));
        }

        /// <summary>
        /// Convert.ToInt32 reads the enum's numeric value, e.g. a member with value 3 gives FieldID
        /// 3. A negative member is rejected by the uintSOLRITRA int conversion, and a value outside
        /// int range makes Convert throw OverflowException.
        /// </summary>
        public static implicit operator FieldID(Enum en)
        {
            return (new FieldID((uintSOLRITRA)Convert.ToInt32(en)));
        }

        /// <summary>
        /// Produces the decimal text of the number.
        /// </summary>
        public static implicit operator string(FieldID fid)
        {
            return (fid.myuint.ToString());
        }

        public int ToInt()
        {
            return ((int)myuint);
        }
    }


    /// <summary>
    /// The same number wrapper as FieldID, built from int or uint.
    /// </summary>
    public class ObjectID : uintSOLRITRA
    {
        public ObjectID(uint uValue)
        : base(uValue)
        {
        }



        public ObjectID(int Value)
        : base((uint)Value)
        {
        }



        /// <summary>
        /// Negative ints are rejected here before the cast.
        /// </summary>
        public static implicit operator ObjectID(int iValue)
        {
            if (iValue >= 0)
            {
                return (new ObjectID((uint)iValue));
            }
            else
            {
                throw (new Exception("ObjectID is never allowed to be less than ZERO"));
            }
        }


        public static implicit operator ObjectID(uint uiValue)
        {
            return (new ObjectID(uiValue));
        }

        public int ToInt()
        {
            return ((int)myuint);
        }
    }


    /// <summary>
    /// The 64-bit counterpart of uintSOLRITRA, with the same negative checks on long input and the
    /// same null ordering.
    /// </summary>
    public class ulongSOLRITRA : TypeSOLRITRA
    {
        
        public readonly ulong myulong;

        public ulongSOLRITRA(ulong value)
        {
            myulong = value;
        }

        public ulongSOLRITRA(long lValue)
        {
            if (lValue >= 0)
            {
                myulong = (ulong)lValue;
            }
            else 
            {
                throw (new Exception("ulongSOLRITRA does not accept negative values"));
            }
        }


        /// <summary>
        /// Unchecked by default, so values above long.MaxValue come back negative.
        /// </summary>
        public static implicit operator long(ulongSOLRITRA value)
        {
            return ((long)value.myulong);
        }


        public static implicit operator ulongSOLRITRA(long value)
        {
            if (value >= 0)
            {
                return (new ulongSOLRITRA((ulong)value));
            }
            else
            {
                throw (new Exception("ulongSOLRITRA does not accept negative values"));
            }
        }

        public static implicit operator ulongSOLRITRA(ulong ulValue)
        {
            return (new ulongSOLRITRA(ulValue));
        }

        public override int GetHashCode()
        {
            return myulong.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            ulongSOLRITRA svObj = obj as ulongSOLRITRA;
            return svObj != (ulongSOLRITRA)null && svObj.myulong == this.myulong;
        }

        public static bool operator ==(ulongSOLRITRA a, ulongSOLRITRA b)
        {
            if ((object)a == (object)b) return true;
            if (((object)a == null) || ((object)b == null)) return false;
            return (a.myulong == b.myulong);
        }

        public static bool operator !=(ulongSOLRITRA a, ulongSOLRITRA b)
        {
            return (!(a == b));
        }

        public static bool operator <(ulongSOLRITRA x, ulongSOLRITRA y)
        {
            if (x == (ulongSOLRITRA)null && y == (ulongSOLRITRA)null)
                return false;
            if (x == (ulongSOLRITRA)null)
                return true;
            if (y == (ulongSOLRITRA)null)
                return false;
            return (x.myulong < y.myulong);
        }

        public static bool operator >(ulongSOLRITRA x, ulongSOLRITRA y)
        {
            if (x == (ulongSOLRITRA)null && y == (ulongSOLRITRA)null)
                return false;
            if (x == (ulongSOLRITRA)null)
                return false;
            if (y == (ulongSOLRITRA)null)
                return true;
            return (x.myulong > y.myulong);
        }

        public override string ToString()
        {
            return myulong.ToString(); ;
        }

        public override string ToSQL()
        {
            StringBuilder sb = new StringBuilder(myulong.ToString());
            sb.Append(" ");
            return (sb.ToString());

        }

        /// <summary>
        /// Reports UINT, the same tag uintSOLRITRA uses.
        /// </summary>
        public override DataTypeRMS DataType
        {
            get
            {
                return (DataTypeRMS.UINT);
            }
        }

        /// <summary>
        /// Returns a boxed ulong.
        /// </summary>
        public override object ToDataTypeValue()
        {
            return (myulong);
        }
    }


    // Warning: This copy of Blob is what the CLOB schema uses, so you can NOT make these things
    // as large as you want, because they still have a 4000 byte limit on them despite being CLOB.
    public class Blob : TypeSOLRITRA
    {
        /// <summary>
        /// The constructor overwrites this, so each instance keeps exactly the array passed in. The
        /// array is held by reference, so later edits to it show through.
        /// </summary>
        public readonly byte[] myBlob = (byte[])DataTypeRMS.BLOB.GetDefaultValue();

        public Blob(byte[] value)
        {
            myBlob = value;
        }

        public static implicit operator byte[](Blob value)
        {
            return value.myBlob;
        }
        /// <summary>
        /// Array ToString gives the type name System.Byte[], not the contents.
        /// </summary>
        public override string ToString()
        {
            return (myBlob.ToString());
        }

        /// <summary>
        /// Writes a size marker in place of the bytes: a 10-byte blob yields a leading quote
        /// followed by BlobSize[10] and a space.
        /// </summary>
        public override string ToSQL()
        {
            StringBuilder sb = new StringBuilder("'");
            sb.Append(string.Format("BlobSize[{0}] ", myBlob.Length));

            return (sb.ToString());
        }

        public override DataTypeRMS DataType
        {
            get
            {
                return (DataTypeRMS.BLOB);
            }
        }

        public override object ToDataTypeValue()
        {
            return (myBlob);
        }


        /// <summary>
        /// Reads the array directly, so a null array throws NullReferenceException.
        /// </summary>
        public int Length
        {
            get
            {
                return myBlob.Length;
            }
        }

    }

    /// <summary>
    /// Holds a date with no time of day, or null. Every non-null value is truncated to midnight on
    /// the way in.
    /// </summary>
    public class Date : TypeSOLRITRA
    {
        public readonly DateTime? myDate = null;

        public Date(DateTime? value = null)
        {
            if (value != null)
            {
                // .Date drops the time, e.g. 3:45 PM on some day becomes midnight of that day, so
                // two times on the same day compare equal.
                myDate = ((DateTime)value).Date;
            }
            else
            {
                myDate = null;
            }
        }

        public static implicit operator DateTime?(Date value)
        {
            return value.myDate;
        }
        public static implicit operator Date(DateTime value)
        {
            return (new Date((System.DateTime?)value));
        }


        /// <summary>
        /// A null date gives a null string. Other dates use month/day/year with slashes, while
        /// ToSQL uses dashes.
        /// </summary>
        public override string ToString()
        {
            return (IsNull ? null : (myDate ?? default(DateTime)).ToString("MM/dd/yyyy"));
        }

        public override string ToSQL()
        {
            StringBuilder sb = new StringBuilder("'");
            // Formatting a null nullable produces an empty string, so a null date renders as two
            // quotes and a space.
            sb.AppendFormat("{0:MM-dd-yyyy}", myDate);
            sb.Append("'");
            sb.Append(" ");

            return (sb.ToString());

        }

        public override DataTypeRMS DataType
        {
            get
            {
                return (DataTypeRMS.DATE);
            }
        }

        public override object ToDataTypeValue()
        {
            return (myDate);
        }

        /// <summary>
        /// A DateTime argument that has a time of day never matches, since the stored value is
        /// always midnight. Two null dates are equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj is Date)
            {
                return (myDate.Equals((obj as Date).myDate));
            }
            else if (obj is DateTime)
            {
                return (myDate.Equals((DateTime)obj));
            }
            return (false);
        }

        /// <summary>
        /// Nullable GetHashCode gives 0 for null, which is consistent with null dates being equal
        /// in Equals.
        /// </summary>
        public override int GetHashCode()
        {
            return myDate.GetHashCode();
        }

        public bool IsNull
        {
            get
            {
                return (myDate == null);
            }
        }
    }

}
