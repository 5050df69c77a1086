/*
 * Holds one transaction: a site id and a transaction number set in the constructor, a sequence
 * number, an EROC text that starts as an empty string rather than null, and changes keyed by Guid.
 * The dictionary allows one change per Guid.
 */
using System;
using System.Collections.Generic;

using SOLRITRA.SimpleLib;

namespace SOLRITRA.DataObjects
{
    public class TransactionV1
    {
        public TransMode TransMode;

        public Guid _SiteID;
        protected int _TransNo;
 
        /// <summary>
        /// There is no setter, so the number stays as passed to the constructor, while _SiteID is a
        /// public field anyone can overwrite.
        /// </summary>
        public int TransNo
        {
            get { return _TransNo; }
        }

        public int SeqNo;

        public string EROC
        {
            get { return _EROC; }
            set { _EROC = value; }
        }
        protected string _EROC = "";

        public Dictionary<Guid, TransChange> Changes = new Dictionary<Guid, TransChange>();

        public TransactionV1(Guid gSiteID, int iTransNo)
        {
            _SiteID = gSiteID;
            _TransNo = iTransNo;
        }
    }
}
