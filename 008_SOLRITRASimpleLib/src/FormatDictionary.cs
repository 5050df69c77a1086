/*
 * Each method builds a new NextIDParameters from three strings: a table name, a key column name
 * and an ID format. Callers each get their own instance, so a change one caller makes, such as
 * setting AllowSuffix, does not reach another. Most formats are a literal prefix followed by a run
 * of underscores whose length differs per entity. The prefix is either the caller's EROC or fixed
 * text such as "QA-". Several entities share one table and column and differ only by that prefix.
 * Nothing here touches a database or keeps state.
 */
namespace SOLRITRA.SimpleLib
{
    /// <summary>
    /// Defines parameters for using software generated unique IDs in RMS.
    /// </summary>
    public static class FormatDictionary
    {
        /// <summary>
        /// A small helper for that helps create the necessary parameters for the UniqueDatabaseIdGenerator to call the store procedure
        /// </summary>
        public static NextIDParameters ProgramFundingParameters(string EROC)
        {
            // With EROC "ABC" the format is "ABC_____". A null EROC concatenates as nothing in C#,
            // leaving only the five underscores, so the EROC-based methods do not throw on null.
            return new NextIDParameters("PROGRAM_FUNDING", "PROG_FUND_ID", EROC + "_____");
        }

        public static NextIDParameters PhaseParameters()
        {
            // There is no EROC parameter, so every caller gets the same three-underscore format
            // with no prefix.
            return new NextIDParameters("PHASE", "PHASE_ID", "___");
        }

        public static NextIDParameters ProjectParameters(string eroc)
        {
            // The table and column here are PROJ and TASK_ID, not names that follow the method
            // name; the format is the EROC plus eight underscores.
            return new NextIDParameters("PROJ", "TASK_ID", eroc + "________");
        }

        public static NextIDParameters DistrictMilestoneParameters()
        {
            // This shares the EVENT_CODE column and the letter-plus-six-underscores shape with
            // EventParameters (C) and LEVENTParameters (L); only the leading letter differs.
            return new NextIDParameters("DEVENT", "EVENT_CODE", "D______");
        }

        public static NextIDParameters FeatureCheckParameters(string EROC)
        {
            // G always follows the EROC here, whatever the session, whereas FeatureParameters
            // picks G or C from the session.
            return new NextIDParameters("FEATURE_CK", "CHECK_NO", EROC + "G_____");
        }

        public static NextIDParameters CategoriesParameters(string EROC)
        {
            return new NextIDParameters("CATEGORIES", "CAT_ID", EROC + "________");
        }

        public static NextIDParameters ContractParameters(string EROC)
        {
            return new NextIDParameters("CONTRACT", "CONTRACT_ID", EROC + "______");
        }

        public static NextIDParameters ContractorRequestForInformationParameters(SessionMode session)
        {
            // This is the only method here that sets AllowSuffix.
            // GovernmentRequestForInformationParameters returns the same "RFI-____" format and
            // RFI_NO column, but on table RFI_COE and without AllowSuffix.
            return new NextIDParameters("RFI_KTR", "RFI_NO", "RFI-____") { AllowSuffix = true };
        }

        public static NextIDParameters KTRChecksParameters(string eroc)
        {
            // KTR and GOV checks share table CHECKS and column CHECK_NO. The letter after the
            // EROC, C here and G in GOVChecksParameters, keeps their formats apart: EROC "ABC"
            // gives "ABCC_____" versus "ABCG_____".
            return new NextIDParameters("CHECKS", "CHECK_NO", eroc + "C_____");
        }

        public static NextIDParameters GOVChecksParameters(string eroc)
        {
            return new NextIDParameters("CHECKS", "CHECK_NO", eroc + "G_____");
        }

        public static NextIDParameters ContractReportTypeParameters()
        {
            // This uses the same REP_TYPE column and eight-underscore format as
            // ReportTypeParameters, but on table CONTRACT_REPORT_TYPES instead of REPORT_TYPES.
            return new NextIDParameters("CONTRACT_REPORT_TYPES", "REP_TYPE", "________");
        }

        public static NextIDParameters ContractorTradeParameters(string EROC)
        {
            return new NextIDParameters("KTRTRADE", "TRADE_ID", EROC + "________");
        }

        public static NextIDParameters CorrespondenceAttachmentParameters()
        {
            // The fixed prefix "CORATT-" is followed by ten underscores, with no EROC, so every
            // caller gets the same format.
            return new NextIDParameters("SER_ATTACH", "SER_ATTACH_NO", "CORATT-__________");
        }

        public static NextIDParameters CRAttachParameters(string EROC)
        {
            return new NextIDParameters("CR_ATTACH", "CR_ATTACH_ID", EROC + "______");
        }

        public static NextIDParameters ModDocsParameters(string EROC)
        {
            return new NextIDParameters("MOD_DOCS", "MOD_DOC_ID", EROC + "______");
        }

        public static NextIDParameters DredgeLogBoosterParameters()
        {
            // The format is an empty string, as in DredgeEquipmentParameters and
            // HazardStepParameters; these three are the only formats here without a prefix or
            // underscores.
            return new NextIDParameters("DREDGELOG_BOOSTER", "DREDGELOG_BOOSTER_KEY", "");
        }

        public static NextIDParameters DredgeWaterwayFeatureParameters(string EROC)
        {
            return new NextIDParameters("DREDGE_WATERWAY_FEATURE", "DREDGE_WATERWAY_FEATURE_ID", EROC + "_____");
        }

        public static NextIDParameters DredgeWaterwayParameters(string EROC)
        {
            return new NextIDParameters("DREDGE_WATERWAY", "DREDGE_WATERWAY_ID", EROC + "_____");
        }

        public static NextIDParameters DredgeNamesParameters(string EROC)
        {
            return new NextIDParameters("DREDGE_NAMES", "NAME_ID", EROC + "_____");
        }

        public static NextIDParameters DredgeEquipmentParameters()
        {
            return new NextIDParameters("DREDGE_EQUIP", "DREDGE_EQUIP_KEY", "");
        }

        public static NextIDParameters QADeficiencyParameters()
        {
            // QA and QC deficiencies share table QCQA_COM and column QCQA_NO; the "QA-" or "QC-"
            // prefix is the only difference between the two formats.
            return new NextIDParameters("QCQA_COM", "QCQA_NO", "QA-_____");
        }

        public static NextIDParameters QCDeficiencyParameters()
        {
            return new NextIDParameters("QCQA_COM", "QCQA_NO", "QC-_____");
        }

        public static NextIDParameters EquipmentCheckParameters()
        {
            // EquipmentCheckParameters and EquipmentHoursParameters both use column ITEM and eight
            // underscores, on tables SAFE_CK and EQUIP_HR respectively.
            return new NextIDParameters("SAFE_CK", "ITEM", "________");
        }

        public static NextIDParameters EquipmentHoursParameters()
        {
            return new NextIDParameters("EQUIP_HR", "ITEM", "________");
        }

        public static NextIDParameters EventParameters()
        {
            return new NextIDParameters("EVENT", "EVENT_CODE", "C______");
        }

        public static NextIDParameters GovernmentAttachmentParameters()
        {
            // This has the same ten-underscore shape and RFI_ATTACH_NO column as
            // RFIContractorAttachmentParameters. The tables differ, and so do the prefixes,
            // "RANCOE-" here versus "RANKTR-".
            return new NextIDParameters("RFI_COE_ATTACHMENTS", "RFI_ATTACH_NO", "RANCOE-__________");
        }

        public static NextIDParameters GovernmentDocumentStoreParameters(string EROC)
        {
            return new NextIDParameters("GOV_DOCUMENT_STORE", "DOCUMENT_ID", EROC + "______");
        }
        public static NextIDParameters GovernmentRequestForInformationParameters()
        {
            return new NextIDParameters("RFI_COE", "RFI_NO", "RFI-____");
        }

        public static NextIDParameters InstalledPropertyParameters()
        {
            // Table QC_REQUIREMENTS with column QCQA_NO is shared by this method,
            // QCTestParameters, TransferPropertyParameters and UserSchoolParameters. Their
            // prefixes IP-, CT-, TP- and US- are the only difference among their formats. Another
            // entity on this table given a repeated prefix would produce an identical format.
            return new NextIDParameters("QC_REQUIREMENTS", "QCQA_NO", "IP-_____");
        }

        public static NextIDParameters FeatureParameters(string Eroc, SessionMode Session)
        {
            string format;

            // Only SessionMode.GOV selects G, and every other session value falls through to C.
            // With Eroc "ABC", GOV gives "ABCG_____" and any other mode gives "ABCC_____".
            if (Session == SessionMode.GOV)
            {
                format = Eroc + "G_____";
            }
            else
            {
                format = Eroc + "C_____";
            }
            return new NextIDParameters("FEATURE", "FEATURE_ID", format);

        }

        public static NextIDParameters FeatureTypeParameters()
        {
            return new NextIDParameters("FEA_TYPE", "FEATURE_NO", "__________");
        }

        public static NextIDParameters LaborInterviewParameters()
        {
            // This reuses the "QA-" plus five underscores of QADeficiencyParameters, but on table
            // LABOR with column INTERVIEW_ID.
            return new NextIDParameters("LABOR", "INTERVIEW_ID", "QA-_____");
        }

        public static NextIDParameters LaborRateParameters(string eroc)
        {
            return new NextIDParameters("LABORATE", "LABOR_ID", eroc + "______");
        }

        public static NextIDParameters LEVENTParameters()
        {
            return new NextIDParameters("LEVENT", "EVENT_CODE", "L______");
        }

        public static NextIDParameters NonCefmsFundingAccountParameters()
        {
            // The fixed prefix "NC" has no hyphen, unlike the other fixed text prefixes, and is
            // followed by four underscores.
            return new NextIDParameters("FUNDING_ACCOUNT", "FUND_ACCT_NO", "NC____");
        }

        public static NextIDParameters OfficeParameters(string eroc)
        {
            return new NextIDParameters("OFFICES", "OFFICE_ID", eroc + "______");
        }

        public static NextIDParameters LocalOfficedocumentsParameters()
        {
            return new NextIDParameters("OFFICE_PLAN", "OFFICE_SER_ID", "______");
        }

        public static NextIDParameters RMSFilesParameters(string eroc)
        {
            return new NextIDParameters("RMS_FILES", "FILE_ID", eroc + "__________");
        }

        public static NextIDParameters PrimeKTRParameters(string eroc)
        {
            return new NextIDParameters("PRIME_KTRS", "PRIME_KTR_ID", eroc + "______");
        }

        public static NextIDParameters QAAccidentParameters()
        {
            // QA and QC accidents share table ACCIDENT and column ACC_NO, just as QA and QC
            // narratives share NARRATIVES and NARR_ID; in both pairs only the QA- or QC- prefix
            // differs.
            return new NextIDParameters("ACCIDENT", "ACC_NO", "QA-_____");
        }

        public static NextIDParameters QANarrativeParameters()
        {
            return new NextIDParameters("NARRATIVES", "NARR_ID", "QA-_____");
        }

        public static NextIDParameters QCAccidentParameters()
        {
            return new NextIDParameters("ACCIDENT", "ACC_NO", "QC-_____");
        }

        public static NextIDParameters QCNarrativeParameters()
        {
            return new NextIDParameters("NARRATIVES", "NARR_ID", "QC-_____");
        }

        public static NextIDParameters QATestParameters()
        {
            // The QA test uses prefix "AT-" on its own table QATEST, while QCTestParameters uses
            // "CT-" on the shared QC_REQUIREMENTS table.
            return new NextIDParameters("QATEST", "QCQA_NO", "AT-_____");
        }

        public static NextIDParameters QCTestParameters()
        {
            return new NextIDParameters("QC_REQUIREMENTS", "QCQA_NO", "CT-_____");
        }

        public static NextIDParameters RealPropertyParameters()
        {
            return new NextIDParameters("REAL_PRO", "REALPRO_ID", "RP-_____");
        }

        public static NextIDParameters SCurveParameters(string Eroc)
        {
            return new NextIDParameters("SCURVE_TEMPLATE", "SCURVE_ID", Eroc + "________");
        }

        public static NextIDParameters StaffParameters(string Eroc)
        {
            // This is the only format here with a run of seven underscores after the EROC.
            return new NextIDParameters("STAFF", "EMP_ID_NO", Eroc + "_______");
        }

        public static NextIDParameters RFIContractorAttachmentParameters()
        {
            return new NextIDParameters("RFI_KTR_ATTACHMENTS", "RFI_ATTACH_NO", "RANKTR-__________");
        }

        public static NextIDParameters RoleDefinitionParameters(string Eroc)
        {
            return new NextIDParameters("ROLE_DEFINITION", "ROLE_ID", Eroc + "________");
        }

        public static NextIDParameters TransferPropertyParameters()
        {
            return new NextIDParameters("QC_REQUIREMENTS", "QCQA_NO", "TP-_____");
        }

        public static NextIDParameters UserSchoolParameters()
        {
            return new NextIDParameters("QC_REQUIREMENTS", "QCQA_NO", "US-_____");
        }

        public static NextIDParameters WarrantyAttendeeParameters(string eroc)
        {
            return new NextIDParameters("WARRANTY_ATTENDEE", "WARATTEND_ID", eroc + "______");
        }

        public static NextIDParameters WarrantyFacilityParameters(string eroc)
        {
            return new NextIDParameters("WARRANTY_FACILITY", "FACILITY_ID", eroc + "______");
        }

        public static NextIDParameters WarrantyInspectionParameters(string EROC)
        {
            return new NextIDParameters("WARRANTY_INSPECTION", "WAR_ID", EROC + "______");
        }

        public static NextIDParameters WarrantyItemParameters()
        {
            return new NextIDParameters("WARRANTY_ITEM", "WARITEM_ID", "WI-_____");
        }

        public static NextIDParameters WordParameters(string EROC)
        {
            return new NextIDParameters("WORD01", "TEMPLATE_ID", EROC + "________");
        }
        public static NextIDParameters ReportTypeParameters()
        {
            return new NextIDParameters("REPORT_TYPES", "REP_TYPE", "________");
        }
        public static NextIDParameters KTRClaimsParameters()
        {
            return new NextIDParameters("KTR_CLAIMS", "CLAIM_ID", "CLM-____");
        }
        public static NextIDParameters KTRClaimsEventLibParameters()
        {
            // The D prefix here is followed by nine underscores, a longer run than the D plus six
            // of DistrictMilestoneParameters, and the table is KTR_CLAIMS_EVENT_LIB rather than
            // DEVENT.
            return new NextIDParameters("KTR_CLAIMS_EVENT_LIB", "EVENT_CODE", "D_________");
        }
        public static NextIDParameters DocLinkParameters(string EROC)
        {
            return new NextIDParameters("DOC_LINK", "LINK_ID", EROC + "________");
        }

        public static NextIDParameters BaselineParameters(string EROC)
        {
            return new NextIDParameters("BASELINE_LIBRARY", "BASELINE_ID", EROC + "______");
        }

        public static NextIDParameters HazardStepParameters()
        {
            // The step format is empty, while the related HazardAnalysisParameters uses "AHA-"
            // plus five underscores.
            return new NextIDParameters("HAZARD_ANALYSIS_STEP", "STEP_ID", "");
        }
        public static NextIDParameters HazardAnalysisParameters()
        {
            return new NextIDParameters("HAZARD_ANALYSIS", "AHA_ID", "AHA-_____");
        }
    }
}
