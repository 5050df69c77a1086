/*
 * Supplies event-name strings for metrics logging, one static field per event, each holding its
 * own name as its text; the class keeps no instance state.
 */
using ProtoBuf;
using SOLRITRA.SimpleLib;
using System;

namespace SyncAPIGlobalV2
{
    public class RMSMetricsLogTypes
    {
        public RMSMetricsLogTypes() { }
       
        /// <summary>
        /// These are static fields, not const, so they are read at run time, can be reassigned by
        /// any caller, and cannot be used as switch case labels.
        /// </summary>
        public static String SESSION_CREATED_GOV = "SESSION_CREATED_GOV";
        public static String SESSION_CREATED_KTR = "SESSION_CREATED_KTR";
        public static String SESSION_TERMINATED = "SESSION_TERMINATED";
        public static String LOGGED_INTO_DISTRICT = "LOGGED_INTO_DISTRICT";
        public static String LOGGED_INTO_PRIME = "LOGGED_INTO_PRIME";
        public static String UNSUCCESSFUL_LOGIN = "UNSUCCESSFUL_LOGIN";
        public static String OPEN_CONTRACT_GOV = "OPEN_CONTRACT_GOV";
        public static String OPEN_CONTRACT_KTR = "OPEN_CONTRACT_KTR";
        public static String PAYMENT_LOCK_RELEASE = "PAYMENT_LOCK_RELEASE";
        public static String MODULE_LOCK_RELEASE = "MODULE_LOCK_RELEASE";

        public static String AUTHENTICATE_CODE_REQUEST = "AUTHENTICATE_CODE_REQUEST";
        public static String AUTHENTICATE_CODE_FAIL = "AUTHENTICATE_CODE_FAIL";
        public static String AUTHENTICATE_CODE_SUCCESS = "AUTHENTICATE_CODE_SUCCESS";

    }
}
