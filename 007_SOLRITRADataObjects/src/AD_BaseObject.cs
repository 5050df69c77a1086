using System;
using System.Collections.Generic;
using System.CodeDom;
using System.Diagnostics;
using System.Linq;

namespace SOLRITRA.DataObjects
{
    // These enums are inlcuded only because they are C++ enums being mapped to C#.
    // T_USER_ACCESS
    public enum TUserAccess
    {
        /// <summary>
        /// Zero is the default for any unset TUserAccess field or new array slot, so an
        /// uninitialized value reads as no access. Values mirror the T_USER_ACCESS enum named
        /// above, and renumbering a member here would make the two disagree.
        /// </summary>
        [System.ComponentModel.Description("Access Restricted")]
        UA_NOACCESS = 0,
        /// <summary>
        /// Values 1 through 99 form the contract access band, and UAC_MIN and UAC_MAX are its
        /// bounds. The bounds are ordinary members with their own descriptions, so enumerating the
        /// type also yields these Begin/End entries.
        /// </summary>
        [System.ComponentModel.Description("District/Office Wide Contract Access - Begin")]
        UAC_MIN = 1,
        [System.ComponentModel.Description("Office Level Contract Access")]
        UAC_OFFICE = 2,
        [System.ComponentModel.Description("District Level Contract Access")]
        UAC_DISTRICT_WIDE = 3,
        /// <summary>
        /// Only 2 and 3 are used inside the contract band, so 4 through 98 are free for new
        /// contract access levels without leaving the band.
        /// </summary>
        [System.ComponentModel.Description("District/Office Wide Contract Access - End")]
        UAC_MAX = 99,

        /// <summary>
        /// Office rights occupy 100 through 199, bounded by UAO_MIN and UAO_MAX. Members 101 to 115
        /// are used, leaving 116 to 198 for new office rights inside the band.
        /// </summary>
        [System.ComponentModel.Description("Office Level Rights - Begin")]
        UAO_MIN = 100,
        [System.ComponentModel.Description("Selected Office Administrator Rights")]
        UAO_SOME_KINDOF_ADMIN = 101,
        [System.ComponentModel.Description("Full Office Administrator Rights")]
        UAO_FULL_ACCESS = 102,
        [System.ComponentModel.Description("Add/Edit Contracts and Security Classifications - Office")]
        UAO_ADD_EDIT_CONTRACT = 103,
        /// <summary>
        /// The displayed text says archive while the member name says delete. Both refer to value
        /// 104, and only the text reaches the screen through the Description attribute.
        /// </summary>
        [System.ComponentModel.Description("Archive Contracts - Office")]
        UAO_DELETE_CONTRACT = 104,
        [System.ComponentModel.Description("Assign User Roles - Office")]
        UAO_ASSIGN_USER_ROLE = 105,
        [System.ComponentModel.Description("Office Description")]
        UAO_OFFICE_DESCRIPTION = 106,
        [System.ComponentModel.Description("Office Personnel")]
        UAO_OFFICE_PERSONNEL = 107,
        [System.ComponentModel.Description("Office Policy")]
        UAO_OFFICE_POLICY = 108,
        [System.ComponentModel.Description("Office Documents")]
        UAO_OFFICE_DOCUMENTS = 109,
        [System.ComponentModel.Description("P2 Projects")]
        UAO_P2_PROJECTS = 110,
        [System.ComponentModel.Description("Milestone Events")]
        UAO_MILESTONE_EVENTS = 111,
        [System.ComponentModel.Description("Mod Routing Slip")]
        UAO_MOD_ROUTING_SLIP = 112,
        [System.ComponentModel.Description("Interface Schedule")]
        UAO_INTERFACE_SCHEDULE = 113,
        [System.ComponentModel.Description("Office User Defined Macros")]
        UAO_USER_MACROS = 114,
        [System.ComponentModel.Description("Office Summary Reports")]
        UAO_SUMMARY_REPORTS = 115,
        [System.ComponentModel.Description("Office Level Rights - End")]
        UAO_MAX = 199,

        /// <summary>
        /// District rights occupy 200 through 299, bounded by UAD_MIN and UAD_MAX. Members 201 to
        /// 235 are used, leaving 236 to 298 for new district rights inside the band.
        /// </summary>
        [System.ComponentModel.Description("District Level Rights - Begin")]
        UAD_MIN = 200,
        [System.ComponentModel.Description("Selected District Administrator Rights")]
        UAD_SOME_KINDOF_ADMIN = 201,
        [System.ComponentModel.Description("Full District Administrator Rights")]
        UAD_FULL_ACCESS = 202,
        [System.ComponentModel.Description("Add Offices")]
        UAD_ADD_OFFICE = 203,
        [System.ComponentModel.Description("Delete Offices")]
        UAD_DELETE_OFFICE = 204,
        [System.ComponentModel.Description("Add/Edit Contracts and Security Classifications - District")]
        UAD_ADD_EDIT_CONTRACT = 205,
        [System.ComponentModel.Description("Assign User Roles - District")]
        UAD_ASSIGN_USER_ROLE = 206,
        /// <summary>
        /// This uses the same text as UAO_OFFICE_DESCRIPTION (106), and UAD_OFFICE_PERSONNEL
        /// repeats UAO_OFFICE_PERSONNEL's. Mapping a description back to a member is therefore
        /// ambiguous within this enum, so identify rights by value, not by text.
        /// </summary>
        [System.ComponentModel.Description("Office Description")]
        UAD_OFFICE_DESCRIPTION = 207,
        [System.ComponentModel.Description("Office Personnel")]
        UAD_OFFICE_PERSONNEL = 208,
        [System.ComponentModel.Description("Contract User Roles")]
        UAD_CONTRACT_USER_ROLES = 209,
        [System.ComponentModel.Description("District Position Titles")]
        UAD_DISTRICT_POSITION_TITLES = 210,
        [System.ComponentModel.Description("District Policy")]
        UAD_DISTRICT_POLICY = 211,
        [System.ComponentModel.Description("District Review Office")]
        UAD_DISTRICT_REVIEW_OFFICE = 212,
        [System.ComponentModel.Description("Contract Groups")]
        UAD_CONTRACT_GROUPS = 213,
        [System.ComponentModel.Description("Custom Reports")]
        UAD_CUSTOM_REPORTS = 214,
        [System.ComponentModel.Description("Word Templates")]
        UAD_WORD_DOCUMENTS = 215,
        [System.ComponentModel.Description("Letter Agency Codes")]
        UAD_LETTER_AGENCY_CODES = 216,
        [System.ComponentModel.Description("FY Baseline Placement")]
        UAD_PROJECTED_PLACEMENT = 217,
        [System.ComponentModel.Description("Contractor Claims")]
        UAD_CONTRACTOR_CLAIMS = 218,
        [System.ComponentModel.Description("Prime Contractors")]
        UAD_PRIME_CONTRACTORS = 219,
        [System.ComponentModel.Description("Standard Text")]
        UAD_STANDARD_TEXT = 220,
        [System.ComponentModel.Description("QA/QC Reports")]
        UAD_QAQC_REPORTS = 221,
        [System.ComponentModel.Description("Features of Work")]
        UAD_FEATURES_OF_WORK = 222,
        [System.ComponentModel.Description("Specification Sections")]
        UAD_SPEC_SECTIONS = 223,
        [System.ComponentModel.Description("Submittal Types")]
        UAD_SUBMITTAL_TYPES = 224,
        [System.ComponentModel.Description("District Milestones")]
        UAD_MILESTONE_EVENTS = 225,
        [System.ComponentModel.Description("Contractor Trades")]
        UAD_CONTRACTOR_TRADES = 226,
        [System.ComponentModel.Description("Labor Classifications")]
        UAD_LABOR_CLASSIFICATIONS = 227,
        [System.ComponentModel.Description("Work Categories")]
        UAD_WORK_CATEGORIES = 228,
        [System.ComponentModel.Description("Construction S Curves")]
        UAD_CONSTRUCTION_CURVES = 229,
        /// <summary>
        /// This value is 230, inside the district band, not the contract access band 1 to 99. A
        /// test between UAC_MIN and UAC_MAX does not include it.
        /// </summary>
        [System.ComponentModel.Description("District Wide Read-Only")]
        UAD_READ_ALL_CONTRACTS = 230,
        [System.ComponentModel.Description("Archive Contracts - District")]
        UAD_DELETE_CONTRACT = 231,
        [System.ComponentModel.Description("User Defined Macros")]
        UAD_USER_MACROS = 232,
        [System.ComponentModel.Description("Claim Events")]
        UAD_CLAIM_EVENTS = 233,
        [System.ComponentModel.Description("Dredging Waterways")]
        UAD_DREDGING_WATERWAYS = 234,
        [System.ComponentModel.Description("Summary Reports")]
        UAD_SUMMARY_REPORTS = 235,
        [System.ComponentModel.Description("District Level Rights - End")]
        UAD_MAX = 299,
        /// <summary>
        /// UA_MAX (300) closes all three bands. With UAD_MAX at 299, any value from 200 to 299 is
        /// in the district band and 300 lies past every band.
        /// </summary>
        [System.ComponentModel.Description("District/Office Rights - End")]
        UA_MAX = 300,
    }

    // T_RMS_PERMISSIONS
    public enum TRMSPermission
    {
        /// <summary>
        /// As with TUserAccess, zero is what an unset TRMSPermission field or new array slot holds,
        /// so the default value means no rights.
        /// </summary>
        [System.ComponentModel.Description("Rights Restricted")]
        AC_NOACCESS = 0,
        /// <summary>
        /// Reserved entries hold their numbers so the named rights around them keep fixed values.
        /// Enum.GetValues also returns them, and they carry a Description like any real right.
        /// </summary>
        [System.ComponentModel.Description("Reserved - 001")]
        AC_RESERVED_001 = 1,
        [System.ComponentModel.Description("Reserved - 002")]
        AC_RESERVED_002 = 2,
        /// <summary>
        /// The numbering jumps from 2 to 11, so 3 through 10 have no member. Casting one of those
        /// integers gives an unnamed value: its ToString is just the digits and it has no
        /// Description attribute to read.
        /// </summary>
        [System.ComponentModel.Description("Contract Description - General information defining contract")]
        AC_CONTRACT_DESCRIPTION = 11,
        [System.ComponentModel.Description("Contract Status - Status/Issues")]
        AC_CONTRACT_STATUS = 12,
        [System.ComponentModel.Description("Contract Setup / Action Items")]
        AC_CONTRACT_SETUP = 13,
        [System.ComponentModel.Description("Reserved - 014")]
        AC_RESERVED_014 = 14,
        [System.ComponentModel.Description("Correspondence - Prepare/Draft correspondence")]
        AC_CORRESPONDENCE = 15,
        [System.ComponentModel.Description("Correspondence - Approve outgoing correspondence")]
        AC_CORRESPONDENCE_APPROVAL = 16,
        [System.ComponentModel.Description("Request for Information - Prepare/Draft RFI response")]
        AC_RFI = 17,
        [System.ComponentModel.Description("Request for Information - Approve RFI response")]
        AC_RFI_APPROVAL = 18,
        [System.ComponentModel.Description("User Defined Entries -Enter defined information")]
        AC_UDF_DATA_ENTRY = 19,

        [System.ComponentModel.Description("Prime Contractor / Contractor Staff")]
        AC_CONTRACTOR_STAFF = 20,
        [System.ComponentModel.Description("Subcontractors")]
        AC_SUBCONTRACTORS = 21,
        [System.ComponentModel.Description("Contractor Insurance")]
        AC_CONTRACTOR_INSURANCE = 22,
        [System.ComponentModel.Description("Contractor Payrolls")]
        AC_CONTRACTOR_PAYROLL = 23,
        [System.ComponentModel.Description("Contractor Labor Interviews - Resolve outstanding violations")]
        AC_CONTRACTOR_LABOR_INTERVIEW = 24,
        [System.ComponentModel.Description("CEFMS Finances")]
        AC_CEFMS_FINANCES = 25,
        [System.ComponentModel.Description("Recompute Finances")]
        AC_RECOMPUTE_FINANCES = 26,
        [System.ComponentModel.Description("Reserved - 027")]
        AC_RESERVED_027 = 27,
        [System.ComponentModel.Description("Reserved - 028")]
        AC_RESERVED_028 = 28,

        [System.ComponentModel.Description("Award CLINs - Award Contract Line Items")]
        AC_AWARD_CLIN = 29,
        [System.ComponentModel.Description("Current CLINs - Review current Contract Line Items")]
        AC_CURRENT_CLIN = 30,
        [System.ComponentModel.Description("Pay Activities - Import/Enter Contractor Pay Activities")]
        AC_PAY_ACTIVITY = 31,
        [System.ComponentModel.Description("Progress Payments - Enter Requested/Allowed Activity Earnings")]
        AC_PROGRESS_PAYMENT = 32,
        [System.ComponentModel.Description("Progress Payments - Complete Payment")]
        AC_PROGRESS_PAYMENT_APPROVAL = 33,
        [System.ComponentModel.Description("Contract Changes - Prepare Contract Change Request")]
        AC_CHANGE_REQUEST = 34,
        [System.ComponentModel.Description("Contract Changes - Fund Contract Change Request")]
        AC_CHANGE_REQUEST_FUNDING = 35,
        [System.ComponentModel.Description("Contract Modifications - Prepare SF30")]
        AC_MOD_SF30 = 36,
        [System.ComponentModel.Description("Contract Modifications - Obligate and release Modification")]
        AC_MOD_APPROVAL = 37,
        [System.ComponentModel.Description("Reserved - 038")]
        AC_RESERVED_038 = 38,
        [System.ComponentModel.Description("Reserved - 039")]
        AC_RESERVED_039 = 39,

        [System.ComponentModel.Description("QA Daily Report / QA Summary / Refresh QA Daily Report")]
        AC_QA_DAILY_REPORT = 40,
        [System.ComponentModel.Description("QA Tests")]
        AC_QA_TEST = 41,
        [System.ComponentModel.Description("Required Verifications")]
        AC_QA_VERIFICATION = 42,
        [System.ComponentModel.Description("3 Phase Inspections")]
        AC_QA_3PHASE_INSPECTION = 43,
        [System.ComponentModel.Description("Planned Labor Interviews")]
        AC_QA_LABOR_INTERVIEW = 44,
        [System.ComponentModel.Description("QC Daily Reports / QC Summary / Refresh QC Daily Report")]
        AC_QC_DAILY_REPORT = 45,
        /// <summary>
        /// "Features of Work" also describes TUserAccess.UAD_FEATURES_OF_WORK. That member is 222
        /// and this one is 46; the matching text links nothing numerically.
        /// </summary>
        [System.ComponentModel.Description("Features of Work")]
        AC_QC_FEATURE = 46,
        [System.ComponentModel.Description("QC Requirements")]
        AC_QC_REQUIREMENT = 47,
        [System.ComponentModel.Description("Submittal Register")]
        AC_SUBMITTAL_REGISTER = 48,
        [System.ComponentModel.Description("Transmittal Log")]
        AC_SUBMITTAL_TRANSMITTAL = 49,
        [System.ComponentModel.Description("Assign Default Reviewers")]
        AC_SUBMITTAL_REVIEWER = 50,
        [System.ComponentModel.Description("Reserved - 051")]
        AC_RESERVED_051 = 51,
        [System.ComponentModel.Description("Contract Specification Sections")]
        AC_SUBMITTAL_SPECSEC_CONTRACT = 52,
        [System.ComponentModel.Description("Milestone Schedule")]
        AC_SCHEDULE_MILESTONE = 53,
        [System.ComponentModel.Description("Placement Schedule")]
        AC_SCHEDULE_PLACEMENT = 54,
        [System.ComponentModel.Description("Activity Schedule")]
        AC_SCHEDULE_ACTIVITY = 55,
        [System.ComponentModel.Description("Baseline Schedule")]
        AC_SCHEDULE_BASELINE = 56,
        [System.ComponentModel.Description("Feature Schedule")]
        AC_SCHEDULE_FEATURE = 57,
        [System.ComponentModel.Description("Real Property")]
        AC_CLOSEOUT_REAL_PROPERTY = 58,
        [System.ComponentModel.Description("Transfer Document DD Form 1354 / Closeout Documents")]
        AC_CLOSEOUT_TRANSFER_DOCUMENT = 59,
        [System.ComponentModel.Description("Requisition Invoice DD Form 1149")]
        AC_CLOSEOUT_REQUISITION_INVOICE = 60,
        [System.ComponentModel.Description("Contractor Evaluation - Prepare Draft DD2626")]
        AC_CLOSEOUT_CONTRACTOR_EVALUATION = 61,
        [System.ComponentModel.Description("Warranty Tracking / Inspections")]
        AC_CLOSEOUT_POST_COMPLETION = 62,
        [System.ComponentModel.Description("Import From Another Contract / Import MICA")]
        AC_IMPEXP_RMS = 63,
        [System.ComponentModel.Description("Reserved - 064")]
        AC_RESERVED_064 = 64,
        [System.ComponentModel.Description("Future Contract - Enter Estimated Contract amount prior to Award")]
        AC_FUTURE_CONTRACT = 65,
        [System.ComponentModel.Description("Reserved - 066")]
        AC_RESERVED_066 = 66,
        [System.ComponentModel.Description("Reserved - 067")]
        AC_RESERVED_067 = 67,
        [System.ComponentModel.Description("Reserved - 068")]
        AC_RESERVED_068 = 68,
        [System.ComponentModel.Description("Reserved - 069")]
        AC_RESERVED_069 = 69,
        [System.ComponentModel.Description("Submittal Register - Import Submittal Register from SpecsIntact/Excel")]
        AC_IMPORT_SPECSINTACT = 70,
        [System.ComponentModel.Description("Reserved - 071")]
        AC_RESERVED_071 = 71,
        [System.ComponentModel.Description("NAS (SDEF) - Import Contractor Schedule")]
        AC_IMPORT_NAS_SCHEDULE = 72,
        [System.ComponentModel.Description("NAS(SDEF) - Import Contractor Pay Request")]
        AC_IMPORT_NAS_PAY_REQUEST = 73,
        [System.ComponentModel.Description("Reserved - 074")]
        AC_RESERVED_074 = 74,
        [System.ComponentModel.Description("Weather Delays")]
        AC_QA_ADVERSE_WEATHER = 75,
        [System.ComponentModel.Description("Reserved - 076")]
        AC_RESERVED_076 = 76,
        [System.ComponentModel.Description("QC Equipment Checks")]
        AC_QC_EQUIPMENTCHECKS = 77,
        [System.ComponentModel.Description("QC Dredging Equipment")]
        AC_QC_DREDGINGEQUIPMENT = 78,
        [System.ComponentModel.Description("Imported Transmittals from Contractor")]
        AC_IMPORT_TRANSMITTAL = 79,
        /// <summary>
        /// Related rights are not contiguous. The progress payment rights are 32, 33 and 80, so a
        /// check over the numeric span 32 to 33 does not include this one.
        /// </summary>
        [System.ComponentModel.Description("Progress Payments - Send to CEFMS")]
        AC_PROGRESS_PAYMENT_SEND_CEFMS = 80,
        [System.ComponentModel.Description("Reserved - 081")]
        AC_RESERVED_081 = 81,
        [System.ComponentModel.Description("Reserved - 082")]
        AC_RESERVED_082 = 82,
        [System.ComponentModel.Description("Hazard Analysis")]
        AC_HAZARD_ANALYSIS = 83,
        [System.ComponentModel.Description("Exposure Hours")]
        AC_SAFETY_EXPOSURE = 84,
        [System.ComponentModel.Description("Contractor Evaluation - Send DD2626 to CPARS")]
        AC_CLOSEOUT_CONTRACTOR_EVALUATION_CCASS = 85,
        [System.ComponentModel.Description("Contractor Claims")]
        AC_CONTRACTOR_CLAIMS = 86,
        [System.ComponentModel.Description("Monthly Progress")]
        AC_MONTHLY_PROGRESS = 87,
        [System.ComponentModel.Description("Reserved - 088")]
        AC_RESERVED_088 = 88,
        [System.ComponentModel.Description("Contract File (Contract Documents)")]
        AC_CONTRACT_DOCUMENTS = 89,
        [System.ComponentModel.Description("Reserved - 090")]
        AC_RESERVED_090 = 90,
        [System.ComponentModel.Description("A-E Evaluation")]
        AC_AE_EVALUATION = 91,
        [System.ComponentModel.Description("Excel Mods List")]
        AC_EXCEL_MODS_LIST = 92,
        /// <summary>
        /// The same text describes TUserAccess.UAO_P2_PROJECTS. The two enums number independently
        /// (93 here, 110 there), so a value from one cannot be cast to the other.
        /// </summary>
        [System.ComponentModel.Description("P2 Projects")]
        AC_P2_PROJECTS = 93,
        [System.ComponentModel.Description("Contract Description - Location/Coordinates")]
        AC_COORDINATES = 94,
        [System.ComponentModel.Description("Award Duration")]
        AC_AWARD_DURATION = 95,
        [System.ComponentModel.Description("Contract Personnel")]
        AC_CONTRACT_PERSONNEL = 96,
        [System.ComponentModel.Description("Reserved - 097")]
        AC_RESERVED_097 = 97,
        [System.ComponentModel.Description("Contract Access Control")]
        AC_CONTRACT_ACCESS = 98,
        [System.ComponentModel.Description("Prime Contractor")]
        AC_PRIME_CONTRACTOR = 99,
        [System.ComponentModel.Description("Contractors Onsite")]
        AC_CONTRACTORS_ON_SITE = 100,
        [System.ComponentModel.Description("Contract Setup / Security Classification")]
        AC_SECURITY_CLASSIFICATION = 101,
        /// <summary>
        /// AC_MAX is one past the highest right, 101. A loop "p &lt; AC_MAX" or an array of length
        /// AC_MAX therefore covers every value from 0 to 101. A right numbered 102 or higher falls
        /// outside that range unless AC_MAX is raised above it.
        /// </summary>
        [System.ComponentModel.Description("Contract Rights - End")]
        AC_MAX = 102
    }

    // TRANSMODE - used by MDXELEM and CMDELEM.

    /// <summary>
    /// Export transaction mode
    /// </summary>
    public enum TransMode
    {
        /// <summary>
        /// combined changes from the starting transaction number up to and 
        /// including the stopping transaction number
        /// </summary>
        CombineChanges,

        /// <summary>
        /// Exact sequence of transactions from the starting transaction number up to
        /// and including the stopping transaction number. This may produce
        /// many transactions for the same record.
        /// </summary>
        ExactSequence
    }

    // used  in data manager - temp, but should go into a misc. enum class.
    // enums used to set/get info in UI Info from stored in value field..
    // enum matches values in the documentation table. (Don't change values)
    public enum UIInfoType
    {
        /// <summary>
        /// unknown or unspecified type of info stored in the value
        /// </summary>
        UIInfoUnknown = 0,

        /// <summary>
        /// Type is string
        /// </summary>
        UIInfoString = 1,

        /// <summary>
        /// Type is combobox (also a string value)
        /// </summary>
        UIInfoComboBox = 2,

        /// <summary>
        /// Type is GRef.
        /// </summary>
        UIInfoGRef = 3,

        /// <summary>
        /// Type is bool
        /// </summary>
        UIInfoBool = 4,

        /// <summary>
        /// Type is GRef holding Date (2440587.50000 based value)
        /// </summary>
        UIInfoDate = 5,

        /// <summary>
        /// Type is GRef holding DateTime (aka TimeStamp, 2440587.50000 based value)
        /// </summary>
        UIInfoDateTime = 6,

        /// <summary>
        /// For type double - Type is GRef holding double.
        /// </summary>
        UIDoubleInfo = 7,

        /// <summary>
        /// Type is GRef holding decimal
        /// </summary>
        UIInfoDecimal = 8,

        /// <summary>
        /// Type is GRef holding int. 
        /// </summary>
        UIInfoInt = 9,

        /// <summary>
        /// Type is GRef holding long
        /// </summary>
        UIInfoLong = 10,

        /// <summary>
        /// Type is GRef holding multi-line string.
        /// </summary>
        UIInfoMemo = 11,

        /// <summary>
        /// Type is a button
        /// </summary>
        UIInfoButton = 12,

        /// <summary>
        /// Type is a contract attachment tile
        /// </summary>
        UIInfoContractAttachmentTile = 13,

        /// <summary>
        /// Type is a GRef pointing to a BaseTile derived tile - requires special
        /// handling.
        /// </summary>
        UIInfoTile = 14,

        /// <summary>
        /// Type is a grid (must use extended class - this is the DataGrid type)
        /// </summary>
        UIInfoDataGrid = 15,

        /// <summary>
        /// Type is a grid (must use extended class - this is the SelectionGrid type)
        /// </summary>
        UIInfoSelectionGrid = 16,

        /// <summary>
        /// Type is a password (string that returns encrypted data)
        /// </summary>
        UIInfoPassword = 17,

        /// <summary>
        /// Type is a email (string of type email)
        /// </summary>
        UIInfoEmail = 18,

        /// <summary>
        /// GRef to a record.
        /// </summary>
        UIInfoReference = 19,

        /// <summary>
        /// Type is ReadOnly text item (uses value for the displayed text)..
        /// </summary>
        UIInfoText = 20,

        /// <summary>
        /// Type is ReadOnly and will display a glyph (uses value as the Disruptive glyph code).
        /// </summary>
        UIInfoGlyph = 21,

        /// <summary>
        /// Type is GRef holding Guid.
        /// </summary>
        UIInfoGuid = 22,

        /// <summary>
        /// Type is RadioButton group.
        /// </summary>
        UIInfoRadioButtons = 23,

        /// <summary>
        /// Type is check box group.
        /// </summary>
        UIInfoCheckBoxes = 24,

        /// <summary>
        /// Type is GRef holding double (2440587.50000 based value).
        /// </summary>
        UIInfoDataDate = 25,

        /// <summary>
        /// Type is GRef holding string.
        /// </summary>
        UIInfoDataString = 26,

        /// <summary>
        /// Type is Two GRefs holding doubles (2440587.50000 based value), start-stop.
        /// </summary>
        UIInfoDateRange = 27,

        /// <summary>
        /// Type is Two GRefs holding doubles (2440587.50000 based value), start-end.
        /// </summary>
        UIInfoDataDateRange = 28,

        /// <summary>
        /// Type is GRef holding int. 
        /// </summary>
        UIInfoDataInt = 29,

        /// <summary>
        /// Type is GRef holding decimal
        /// </summary>
        UIInfoDataDecimal = 30,

        /// <summary>
        /// Type is GRef holding string (memo).
        /// </summary>
        UIInfoDataMemo = 31,

        /// <summary>
        /// Type is GRef holding Guid.
        /// </summary>
        UIInfoDataGuid = 32,

        /// <summary>
        /// Type is GRef holding GRef.
        /// </summary>
        UIInfoDataGRef = 33,

        /// <summary>
        /// Type is Documents - this is one of two document entries used in the Gov contract shell tiles. It is a 
        /// collection of documents (i.e., category collection) This documents type only shows up for Government contracts.
        /// </summary>
        UIInfoDocumentsGov = 34,

        /// <summary>
        /// Type is Documents - this is one of two document entries used in the Gov contract shell tiles. It is a 
        /// collection of documents (i.e., category collection) This documents type only shows up for Shared contracts.
        /// </summary>
        UIInfoDocumentsShared = 35,

        /// <summary>
        /// Type is a holding an @TIMESTAMP@ symbol (Date & Time). Actually, this is equivalent to a UIInfoDataDateTime entry,
        /// The Information it holds is actual the same as the type UIInfoDataDateTime, which is from Gref.
        /// </summary>
        UIInfoTimeStamp = 36,

        /// <summary>
        /// Type is a holding an @TIMESTAMP@ symbol (Date & Time). Actually, this is equivalent to a UIInfoDataDateTime entry,
        /// The Information it holds is actual the same as the type UIInfoDataDateTime, which is from Gref.
        /// </summary>
        UIInfoTimeSpan = 37,

        /// <summary>
        /// Type is a file name of string type
        /// </summary>
        UIInfoSaveFileName = 38,

        /// <summary>
        /// Members from 39 onward have no summary but still carry fixed numbers that match the
        /// documentation table. New kinds take 45 and up, because changing an existing number would
        /// misread values already stored.
        /// </summary>
        UIInfoDataGridCustomElement = 39,

        UIInfoSummaryReportOptions = 40,

        UIInfoRadioButton = 41,

        UIInfoFormManagerGov = 42,

        UIInfoFormManagerShared = 43,

        UIInfoRevisionHistory = 44,

    }

    // used  in data manager - temp, but should go into a misc. enum class.
    // enums used to determine display layout of the UIInfoClientObjectsCollection objects (Workflow, Correspondence, RFI, IFR, Submittals, etc.).
    // The objects are numbered, in what is titled the "sequence number" entry. This number can either be located to the right of the objects title
    // or it can be positioned below the title. This enum determines which one is used. The naming reflects the number placement.
    public enum UIInfoClientObjectsCollectionLayoutStyle
    {

        /// <summary>
        /// The number placement is as follows:
        ///     
        ///     Name         #1
        ///     
        /// </summary>
        NumberRightOfTitle01 = 0,

        /// <summary>
        /// The number placement is as follows:
        ///     
        ///     Name
        ///     #1
        /// </summary>
        NumberUnderTitle01 = 1,

    }

    // used to set edit scope of data - currently used in datamanager, but should
    // shift to base object. maybe adjust to match DAL enumeration.
    public enum UIEditScope
    {
        /// <summary>
        /// AlwaysEdit is 0, so default(UIEditScope) and any unset field of this type mean always
        /// editable. InsertOnly and NeverEdit take effect only when assigned explicitly.
        /// </summary>
        AlwaysEdit = 0,
        InsertOnly = 1,
        NeverEdit = 2,
    }

    // used to set control type - currently used in datamanager, but should
    // shitf to base object, replacing uicontroltype string.
    public enum UIControlType
    {
        /// <summary>
        /// Default is 0, so it is also the value of any UIControlType field that was never
        /// assigned.
        /// </summary>
        Default = 0,
        Dynamic = 1,
        MemoEditor = 2,
    }

    /// <summary>
    /// Only two positions exist. Left is 0 and is what an unset field of this type yields.
    /// </summary>
    public enum UILabelPosition
    {
        Left = 0,
        Right = 1,
    }
}
