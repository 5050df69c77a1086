/*
 * Parses a "Database:EROC" string into its two parts and formats them back as "Database_EROC".
 * GetSyncIDPrefix adds a trailing colon to that form.
 */
using System;

namespace SOLRITRA.SimpleLib
{
    public class DatabaseEROCPair
    {
        public string EROC
        {
            get; private set;
        }
        public string Database
        {
            get; private set;
        }
        public string DatabaseEROC
        {
            get; private set;
        }
        /// <summary>
        /// Gets the syncID prefix for the DatabaseEROCPair
        /// <para>i.e. "Database_EROC:"</para>
        /// </summary>
        /// <returns></returns>
        public string GetSyncIDPrefix()
        {
            return this.Database + "_" + this.EROC + ":";
        }

        /// <summary>
        /// Requires exactly one colon: "Main:AB12" gives Database "Main" and EROC "AB12", while
        /// "Main" and "a:b:c" throw. A null or empty string leaves both parts empty, so
        /// GetSyncIDPrefix then returns "_:".
        /// </summary>
        public DatabaseEROCPair(string databaseEROC)
        {
            this.DatabaseEROC = databaseEROC;
            if (!string.IsNullOrEmpty(this.DatabaseEROC))
            {
                string[] DBE = this.DatabaseEROC.Split(':');

                if (DBE.Length != 2)
                    throw new Exception("Invalid DatabaseEROC specification - " + this.DatabaseEROC);

                this.Database = DBE[0];
                this.EROC     = DBE[1];
            }
            else
            {
                this.Database = string.Empty;
                this.EROC = string.Empty;
            }
        }

        public override string ToString()
        {
            return this.Database + "_" + this.EROC;
        }
    }
}
