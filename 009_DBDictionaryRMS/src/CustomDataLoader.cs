/*
 * Builds display metadata for database tables. For each table not flagged ExcludeFromEntity it
 * produces a CUSTOM_DATA record holding the table name, a plural collection title, a singular
 * object title, and two column-name lists made by CUSTOM_DATA.ToList from comma-separated strings.
 * The public GetCustomData walks the input list in order and passes each table's tablename to a
 * private overload of the same name. That overload creates the record, stamps TableName, and fills
 * the rest from a hard-coded switch. Calls share no state: each record is a fresh object, and a
 * table with no matching case comes back with only TableName set by this code.
 */
namespace DBDictionaryRMS
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// Custom Data Loader for custom Title and SelectionProperties settings
    /// </summary>
    public static class CustomDataLoader
    {
        /// <summary>
        /// Gets the custom data.
        /// </summary>
        /// <param name="tables">The tables.</param>
        /// <returns>Returns List of CUSTOM_DATA</returns>
        public static List<CUSTOM_DATA> GetCustomData(List<DATA_TABLE> tables)
        {
            // A new list is built on every call, so callers each own their result. An empty input
            // list yields an empty list rather than null.
            List<CUSTOM_DATA> customDatas = new List<CUSTOM_DATA>();

            // Iterating the input in order keeps the output in the same order, less the excluded
            // tables. A null tables list makes the foreach throw NullReferenceException, and so
            // does a null element when its ExcludeFromEntity is read.
            foreach (var datatable in tables)
            {
                // Only tables whose flag compares equal to false pass. For example, with three
                // tables where only the second is flagged true, the result holds two records: one
                // for the first table and one for the third, in that order.
                if (datatable.ExcludeFromEntity == false)
                {
                    // The argument is the table's name string, so overload resolution picks the
                    // private string overload, not this method. Two input tables with the same
                    // name produce two separate records with identical contents.
                    customDatas.Add(GetCustomData(datatable.tablename));
                }
            }

            // The list holds one record per kept table. No entries are merged or removed after the
            // loop.
            return customDatas;
        }

        /// <summary>
        /// Gets the titles and the selection and title properties of a table.
        /// </summary>
        /// <param name="tableName">Name of the table.</param>
        /// <returns>Returns the CUSTOM_DATA of the table</returns>
        private static CUSTOM_DATA GetCustomData(string tableName)
        {
            // TableName is set in the initializer before the switch runs. Because of that, every
            // returned record carries its table name even when no case matches and no titles or
            // property lists are assigned.
            CUSTOM_DATA customData = new CUSTOM_DATA
            {
                 TableName = tableName
            };

            // A C# switch on a string matches exact, case-sensitive text, so "activity_desc" falls
            // through unmatched, and a null name matches no case. There is no default branch, so
            // unmatched names go straight to the return. Adding a table means adding a new case
            // label, and a repeated label fails to compile. The regions only group cases for
            // folding in the editor and have no effect at run time.
            switch (tableName)
            {
                #region A

                // ACTIVITY_DESC and ACTIVITY_SCHEDULE both get the object title "Activity", so
                // only their collection titles and column lists tell them apart. The selection
                // string names four columns (id, ds, bid_no, id_amt), and the title string reuses
                // the first two.
                case "ACTIVITY_DESC":
                    customData.CollectionTitle = "Pay Activities";
                    customData.ObjectTitle = "Activity";
                    customData.SelectionProperties = customData.ToList("id,ds,bid_no,id_amt");
                    customData.TitleProperties = customData.ToList("id,ds");
                    break;

                // Dredging activities select two columns. The second, dredge_waterway_feature_id,
                // is the first column selected and titled for DREDGE_WATERWAY_FEATURE further
                // down. Only activity_id goes into the title list here.
                case "ACTIVITY_DREDGING":
                    customData.CollectionTitle = "Dredging Activities";
                    customData.ObjectTitle = "Dredging Activity";
                    customData.SelectionProperties = customData.ToList("activity_id,dredge_waterway_feature_id");
                    customData.TitleProperties = customData.ToList("activity_id");
                    break;

                // Payment history selects three names and titles with the first two, id and
                // inv_no, so the amount column id_amt appears only in the selection list.
                case "ACTIVITY_PAY_HISTORY":
                    customData.CollectionTitle = "Activity Payment History";
                    customData.ObjectTitle = "Activity Payment";
                    customData.SelectionProperties = customData.ToList("id,inv_no,id_amt");
                    customData.TitleProperties = customData.ToList("id,inv_no");
                    break;

                // Precedence entries select id, pred_id and pred_type and title with the first
                // two, leaving pred_type in the selection list only.
                case "ACTIVITY_PRECEDENCE":
                    customData.CollectionTitle = "Activity Precedence Entries";
                    customData.ObjectTitle = "Activity Precedence Entry";
                    customData.SelectionProperties = customData.ToList("id,pred_id,pred_type");
                    customData.TitleProperties = customData.ToList("id,pred_id");
                    break;

                // ACTIVITY_QA and ACTIVITY_SCHEDULE hand ToList the identical strings
                // "id,display_status" and "id". Only their TableName and titles differ.
                case "ACTIVITY_QA":
                    customData.CollectionTitle = "Activity QA Entries";
                    customData.ObjectTitle = "Activity QA Information";
                    customData.SelectionProperties = customData.ToList("id,display_status");
                    customData.TitleProperties = customData.ToList("id");
                    break;

                case "ACTIVITY_SCHEDULE":
                    customData.CollectionTitle = "Activity Schedule";
                    customData.ObjectTitle = "Activity";
                    customData.SelectionProperties = customData.ToList("id,display_status");
                    customData.TitleProperties = customData.ToList("id");
                    break;

                case "AE_EVAL":
                    customData.CollectionTitle = "Architect-Engineer Evaluations";
                    customData.ObjectTitle = "Architect-Engineer Evaluation";
                    customData.SelectionProperties = customData.ToList("eval_no,");
                    customData.TitleProperties = customData.ToList("eval_no");
                    break;

                // The title string lists title before fl_code, the reverse of the selection
                // string. The two lists come from separate literals, so reordering one leaves the
                // other unchanged.
                case "AGENCY":
                    customData.CollectionTitle = "Agency Codes";
                    customData.ObjectTitle = "Agency Code";
                    customData.SelectionProperties = customData.ToList("fl_code,title");
                    customData.TitleProperties = customData.ToList("title,fl_code");
                    break;

                // Hazard analysis rows select four names and title with step_id and hazard_id.
                // AHA_STEP below also leads with step_id, so the two tables share their first
                // column name.
                case "AHA_HAZARD":
                    customData.CollectionTitle = "Hazard Analysis";
                    customData.ObjectTitle = "Hazard";
                    customData.SelectionProperties = customData.ToList("step_id,hazard_id,ack_date,ds");
                    customData.TitleProperties = customData.ToList("step_id,hazard_id");
                    break;

                // Steps select step_id, title and hazard_text and title with the first two,
                // keeping the longer hazard_text out of the title list.
                case "AHA_STEP":
                    customData.CollectionTitle = "Hazard Analysis Step";
                    customData.ObjectTitle = "Step";
                    customData.SelectionProperties = customData.ToList("step_id,title,hazard_text");
                    customData.TitleProperties = customData.ToList("step_id,title");
                    break;

                // Anticipated weather titles with wdanyyn alone. Of its two selection names,
                // act_work_week is kept out of the title list.
                case "ANT_WEATHER":
                    customData.CollectionTitle = "Anticipated Weather";
                    customData.ObjectTitle = "Weather";
                    customData.SelectionProperties = customData.ToList("wdanyyn,act_work_week");
                    customData.TitleProperties = customData.ToList("wdanyyn");
                    break;

                #endregion A

                #region B

                // Selection and title strings are identical here, so both lists name baseline_id
                // then baseline_date. CONTRACT_BASELINE further down also selects baseline_id.
                case "BASELINE_LIBRARY":
                    customData.CollectionTitle = "Baseline Library";
                    customData.ObjectTitle = "Baseline";
                    customData.SelectionProperties = customData.ToList("baseline_id,baseline_date");
                    customData.TitleProperties = customData.ToList("baseline_id,baseline_date");
                    break;

                // The collection title "CLINs" is not derived from the table name; every BID table
                // in this region uses CLIN wording instead. The title list takes bid_no and
                // bid_ds, which are the first and third of the four selection names.
                case "BID":
                    customData.CollectionTitle = "CLINs";
                    customData.ObjectTitle = "CLIN";
                    customData.SelectionProperties = customData.ToList("bid_no,mod_no,bid_ds,allow_amt");
                    customData.TitleProperties = customData.ToList("bid_no,bid_ds");
                    break;

                // The title list puts mod_no before change_no, which are the third and second
                // selection names. Title order is written out separately and does not follow
                // selection order.
                case "BID_CHANGE":
                    customData.CollectionTitle = "CLIN Changes";
                    customData.ObjectTitle = "CLIN Change";
                    customData.SelectionProperties = customData.ToList("bid_no,change_no,mod_no,amount");
                    customData.TitleProperties = customData.ToList("mod_no,change_no");
                    break;

                // Obligations select bid_no, mod_no, line_item and amount, four names, and title
                // with the first two.
                case "BID_CHANGE_OBLI":
                    customData.CollectionTitle = "CLIN Obligations";
                    customData.ObjectTitle = "CLIN Obligation";
                    customData.SelectionProperties = customData.ToList("bid_no,mod_no,line_item,amount");
                    customData.TitleProperties = customData.ToList("bid_no,mod_no");
                    break;

                // Change pay history titles with three of its four selection names, inv_no, mod_no
                // and bid_no, in the same order. Only amount is left out of the title list.
                case "BID_CHANGE_PAY_HISTORY":
                    customData.CollectionTitle = "CLIN Change History";
                    customData.ObjectTitle = "CLIN Change History";
                    customData.SelectionProperties = customData.ToList("inv_no,mod_no,bid_no,amount");
                    customData.TitleProperties = customData.ToList("inv_no,mod_no,bid_no");
                    break;

                // Award obligations title with bid_no and amount, the first two of three selection
                // names, so line_item appears only in the selection list.
                case "BID_OBLI":
                    customData.CollectionTitle = "Award CLIN Obligations";
                    customData.ObjectTitle = "Award CLIN Obligation";
                    customData.SelectionProperties = customData.ToList("bid_no,amount,line_item");
                    customData.TitleProperties = customData.ToList("bid_no,amount");
                    break;

                // Both strings are the same three names, inv_no, bid_no and bid_ds, so the
                // selection and title lists are built from equal text.
                case "BID_PAY_HISTORY":
                    customData.CollectionTitle = "CLIN History";
                    customData.ObjectTitle = "CLIN History";
                    customData.SelectionProperties = customData.ToList("inv_no,bid_no,bid_ds");
                    customData.TitleProperties = customData.ToList("inv_no,bid_no,bid_ds");
                    break;

                // Buildings use facility_id then building_no for both lists. WARRANTY_FACILITY
                // further down also leads with facility_id.
                case "BUILDING":
                    customData.CollectionTitle = "Buildings";
                    customData.ObjectTitle = "Building";
                    customData.SelectionProperties = customData.ToList("facility_id,building_no");
                    customData.TitleProperties = customData.ToList("facility_id,building_no");
                    break;

                #endregion B

                #region C

                // Calendars select cal_code and cal_desc but title with cal_code only. HOLIDAY
                // further down pairs holiday_date with the same cal_code column.
                case "CALENDAR":
                    customData.CollectionTitle = "Activity Calendars";
                    customData.ObjectTitle = "Activity Calendar";
                    customData.SelectionProperties = customData.ToList("cal_code,cal_desc");
                    customData.TitleProperties = customData.ToList("cal_code");
                    break;

                // CATEGORIES and CATEGORY differ only in their final letters. Because the switch
                // matches whole strings, each gets its own titles: "Document Categories" here and
                // "Work Category Codes" in the next case.
                case "CATEGORIES":
                    customData.CollectionTitle = "Document Categories";
                    customData.ObjectTitle = "Document Category";
                    customData.SelectionProperties = customData.ToList("cat_id,cat_name");
                    customData.TitleProperties = customData.ToList("cat_id,cat_name");
                    break;

                // Work category codes title with fl_code only, one of two selection names. The
                // fl_code column also heads AGENCY, CUSTTYPE, DELAY, LET_AGEN and REASON.
                case "CATEGORY":
                    customData.CollectionTitle = "Work Category Codes";
                    customData.ObjectTitle = "Work Category Code";
                    customData.SelectionProperties = customData.ToList("fl_code,fl_name");
                    customData.TitleProperties = customData.ToList("fl_code");
                    break;

                // Accruals select rr_no, line_item and contract_delivery and title with the first
                // two.
                case "CEFMS_ACCRUAL":
                    customData.CollectionTitle = "CEFMS Accruals";
                    customData.ObjectTitle = "CEFMS Accrual";
                    customData.SelectionProperties = customData.ToList("rr_no,line_item,contract_delivery");
                    customData.TitleProperties = customData.ToList("rr_no,line_item");
                    break;

                // Four names are selected: inv_no, inv_date, pop_from_date and pop_thru_date. The
                // title keeps only the first two, so the date-range columns appear only in the
                // selection list.
                case "CEFMS_INVOICE":
                    customData.CollectionTitle = "CEFMS Invoices";
                    customData.ObjectTitle = "CEFMS Invoice";
                    customData.SelectionProperties = customData.ToList("inv_no,inv_date,pop_from_date,pop_thru_date");
                    customData.TitleProperties = customData.ToList("inv_no,inv_date");
                    break;

                // Invoice errors and the line-item tables that follow all lead with inv_no. Here
                // the title is inv_no alone, while the selection adds inv_error_code.
                case "CEFMS_INVOICE_ERRORS":
                    customData.CollectionTitle = "CEFMS Invoice Errors";
                    customData.ObjectTitle = "CEFMS Invoice Error";
                    customData.SelectionProperties = customData.ToList("inv_no,inv_error_code");
                    customData.TitleProperties = customData.ToList("inv_no");
                    break;

                // Line items title with inv_no and line_item_no. CEFMS_INV_LINE_ITEMS_ERRORS below
                // uses the same title string, so titles built from these lists would repeat across
                // the two tables.
                case "CEFMS_INV_LINE_ITEMS":
                    customData.CollectionTitle = "CEFMS Line Items";
                    customData.ObjectTitle = "CEFMS Line Item";
                    customData.SelectionProperties = customData.ToList("inv_no,line_item_no,prog_mgr_appr_ind");
                    customData.TitleProperties = customData.ToList("inv_no,line_item_no");
                    break;

                // Line-item errors add line_item_error_code as a third selection name. The title
                // list matches the one for CEFMS_INV_LINE_ITEMS.
                case "CEFMS_INV_LINE_ITEMS_ERRORS":
                    customData.CollectionTitle = "CEFMS Line Item Errors";
                    customData.ObjectTitle = "CEFMS Line Item Error";
                    customData.SelectionProperties = customData.ToList("inv_no,line_item_no,line_item_error_code");
                    customData.TitleProperties = customData.ToList("inv_no,line_item_no");
                    break;

                // Organizations use org_name then org_code for both lists. RP_FUND_ORG further
                // down selects org_code with descr.
                case "CEFMS_ORG":
                    customData.CollectionTitle = "CEFMS Organizations";
                    customData.ObjectTitle = "CEFMS Organization";
                    customData.SelectionProperties = customData.ToList("org_name,org_code");
                    customData.TitleProperties = customData.ToList("org_name,org_code");
                    break;

                // The tree selects nodetype, nodelevel and description and titles with the first
                // two. Collection and object titles are the same string here.
                case "CEFMS_TREE":
                    customData.CollectionTitle = "CEFMS Tree";
                    customData.ObjectTitle = "CEFMS Tree";
                    customData.SelectionProperties = customData.ToList("nodetype,nodelevel,description");
                    customData.TitleProperties = customData.ToList("nodetype,nodelevel");
                    break;
                // The certificate store selects four names and titles with cert_id and issuer.
                // GOV_DOCUMENT_SIG further down titles with the same cert_id.
                case "CERT_STORE":
                    customData.CollectionTitle = "Certificate Store";
                    customData.ObjectTitle = "Certificate Store";
                    customData.SelectionProperties = customData.ToList("cert_id,issuer,serial_number,subject");
                    customData.TitleProperties = customData.ToList("cert_id,issuer");
                    break;

                // CHECKS and CHECKS_M receive identical collection and object titles, "3 Phase
                // Checks" and "3 Phase Check". Only TableName, not a title, distinguishes their
                // records.
                case "CHECKS":
                    customData.CollectionTitle = "3 Phase Checks";
                    customData.ObjectTitle = "3 Phase Check";
                    customData.SelectionProperties = customData.ToList("check_no,memo");
                    customData.TitleProperties = customData.ToList("check_no,check_type");
                    break;

                // CHECKS_M selects five names, check_no, csi_04, csi_95, check_type and memo. It
                // titles with check_no and check_type, the same title string CHECKS uses.
                case "CHECKS_M":
                    customData.CollectionTitle = "3 Phase Checks";
                    customData.ObjectTitle = "3 Phase Check";
                    customData.SelectionProperties = customData.ToList("check_no,csi_04,csi_95,check_type,memo");
                    customData.TitleProperties = customData.ToList("check_no,check_type");
                    break;

                // Contracts title with contract_id alone, the first of three selection names.
                // CONTRACT_INFO, CONTRACT_PLAN, CONTRACT_STUB and PROJ also select contract_id.
                case "CONTRACT":
                    customData.CollectionTitle = "Contracts";
                    customData.ObjectTitle = "Contract";
                    customData.SelectionProperties = customData.ToList("contract_id,cont_no,proj_name");
                    customData.TitleProperties = customData.ToList("contract_id");
                    break;

                // Baseline schedule information selects baseline_id and baseline_tot and titles
                // with baseline_id only.
                case "CONTRACT_BASELINE":
                    customData.CollectionTitle = "Baseline Schedule Information";
                    customData.ObjectTitle = "Baseline Schedule Information";
                    customData.SelectionProperties = customData.ToList("baseline_id,baseline_tot");
                    customData.TitleProperties = customData.ToList("baseline_id");
                    break;

                // CONTRACT_FIELDS_DATA and USER_DEFINED_FIELDS share both titles and the title
                // string "udf_name". Their selection strings differ in the second name, data
                // versus description.
                case "CONTRACT_FIELDS_DATA":
                    customData.CollectionTitle = "User Defined Fields";
                    customData.ObjectTitle = "User Defined Field";
                    customData.SelectionProperties = customData.ToList("udf_name,data");
                    customData.TitleProperties = customData.ToList("udf_name");
                    break;

                // Contract filters title with three of four selection names, filter_id,
                // custom_report_id and ds, leaving formula in the selection list only.
                case "CONTRACT_FILTER":
                    customData.CollectionTitle = "Contract Group Information";
                    customData.ObjectTitle = "Contract Group Information";
                    customData.SelectionProperties = customData.ToList("filter_id,custom_report_id,ds,formula");
                    customData.TitleProperties = customData.ToList("filter_id,custom_report_id,ds");
                    break;

                // All four names (query_name, group_title, group_type, author) appear in both
                // strings, so the selection and title lists come from equal text.
                case "CONTRACT_GROUP":
                    customData.CollectionTitle = "Contract Groups";
                    customData.ObjectTitle = "Contract Group";
                    customData.SelectionProperties = customData.ToList("query_name,group_title,group_type,author");
                    customData.TitleProperties = customData.ToList("query_name,group_title,group_type,author");
                    break;

                case "CONTRACT_INFO":
                    customData.CollectionTitle = "Contract Information";
                    customData.ObjectTitle = "Contract Information";
                    customData.SelectionProperties = customData.ToList("contract_id,title");
                    customData.TitleProperties = customData.ToList("contract_id");
                    break;

                // Contracting methods list method_title before cont_method in both strings. That
                // is the case's only column order.
                case "CONTRACT_METHOD":
                    customData.CollectionTitle = "Contracting Methods";
                    customData.ObjectTitle = "Contracting Method";
                    customData.SelectionProperties = customData.ToList("method_title,cont_method");
                    customData.TitleProperties = customData.ToList("method_title,cont_method");
                    break;

                // The title list is template_id alone, the last of the three selection names. A
                // title column does not have to lead the selection string.
                case "CONTRACT_PLAN":
                    customData.CollectionTitle = "Contract Plans";
                    customData.ObjectTitle = "Contract Plan";
                    customData.SelectionProperties = customData.ToList("contract_id,file_id,template_id");
                    customData.TitleProperties = customData.ToList("template_id");
                    break;

                // A single column name with no comma is passed to both calls, so each list is
                // built from the one name rep_type.
                case "CONTRACT_REPORT_TYPES":
                    customData.CollectionTitle = "QA Report Types";
                    customData.ObjectTitle = "QA Report Type";
                    customData.SelectionProperties = customData.ToList("rep_type");
                    customData.TitleProperties = customData.ToList("rep_type");
                    break;

                // Contractor sites select site_id and export_notes and title with site_id alone.
                case "CONTRACT_SITES":
                    customData.CollectionTitle = "Contractor Sites";
                    customData.ObjectTitle = "Contractor Site";
                    customData.SelectionProperties = customData.ToList("site_id,export_notes");
                    customData.TitleProperties = customData.ToList("site_id");
                    break;

                // Contract stubs title with contract_id and cont_no, the first and third of four
                // selection names, skipping eroc_code and proj_name.
                case "CONTRACT_STUB":
                    customData.CollectionTitle = "Contract Stub Information";
                    customData.ObjectTitle = "Contract Stub";
                    customData.SelectionProperties = customData.ToList("contract_id,eroc_code,cont_no,proj_name");
                    customData.TitleProperties = customData.ToList("contract_id,cont_no");
                    break;

                // Group access rows select workgroup_id and granted_date and title with
                // workgroup_id only.
                case "CONTRACT_WORKGROUP":
                    customData.CollectionTitle = "Contracts with Group Access";
                    customData.ObjectTitle = "Contract with Group Access";
                    customData.SelectionProperties = customData.ToList("workgroup_id,granted_date");
                    customData.TitleProperties = customData.ToList("workgroup_id");
                    break;

                case "CR_ATTACH":
                    customData.CollectionTitle = "Change Request Attachments";
                    customData.ObjectTitle = "Change Request Attachment";
                    customData.SelectionProperties = customData.ToList("cr_attach_id,title,attachment");
                    customData.TitleProperties = customData.ToList("cr_attach_id,title,");
                    break;

                // The CSI index uses csi_no then title for both lists. CHECKS_M selects csi_04 and
                // csi_95 under other names.
                case "CSI":
                    customData.CollectionTitle = "CSI Indexes 1995";
                    customData.ObjectTitle = "CSI Index 1995";
                    customData.SelectionProperties = customData.ToList("csi_no,title");
                    customData.TitleProperties = customData.ToList("csi_no,title");
                    break;

                // CURRENT_REQUEST and REQUEST both get "Progress Payments" and "Progress Payment"
                // as titles. Their column strings differ: qc_payment_count here, inv_no there.
                case "CURRENT_REQUEST":
                    customData.CollectionTitle = "Progress Payments";
                    customData.ObjectTitle = "Progress Payment";
                    customData.SelectionProperties = customData.ToList("qc_payment_count,pay_requested");
                    customData.TitleProperties = customData.ToList("qc_payment_count");
                    break;

                // Report arguments select arg_id, contract_ref and office_sequence and title with
                // the first two.
                case "CUSTOM_ARGUMENT":
                    customData.CollectionTitle = "Custom Report Arguments";
                    customData.ObjectTitle = "Custom Report Argument";
                    customData.SelectionProperties = customData.ToList("arg_id,contract_ref,office_sequence");
                    customData.TitleProperties = customData.ToList("arg_id,contract_ref");
                    break;

                // The title string swaps rep_desc for rep_title. Selection has rep_id and
                // rep_desc, while the title list has rep_id and rep_title, the same title pair
                // CUSTOM_REPORT uses.
                case "CUSTOM_QUERY":
                    customData.CollectionTitle = "Custom Report Queries";
                    customData.ObjectTitle = "Custom Report Query";
                    customData.SelectionProperties = customData.ToList("rep_id,rep_desc");
                    customData.TitleProperties = customData.ToList("rep_id,rep_title");
                    break;

                // Custom reports and their columns and groups below all lead with rep_id. Here
                // three names are selected and rep_id and rep_title are titled.
                case "CUSTOM_REPORT":
                    customData.CollectionTitle = "Custom Reports";
                    customData.ObjectTitle = "Custom Report";
                    customData.SelectionProperties = customData.ToList("rep_id,rep_title,eroc_code");
                    customData.TitleProperties = customData.ToList("rep_id,rep_title");
                    break;

                // Report columns select rep_id, col_id and eroc_code and title with the first two.
                // This mirrors the shape of CUSTOM_REPORT, with col_id in place of rep_title.
                case "CUSTOM_REPORT_COL":
                    customData.CollectionTitle = "Custom Report Columns";
                    customData.ObjectTitle = "Custom Report Column";
                    customData.SelectionProperties = customData.ToList("rep_id,col_id,eroc_code");
                    customData.TitleProperties = customData.ToList("rep_id,col_id");
                    break;

                // Column groups use rep_id then group_id for both lists.
                case "CUSTOM_REPORT_GROUP":
                    customData.CollectionTitle = "Custom Report Column Groups";
                    customData.ObjectTitle = "Custom Report Column Group";
                    customData.SelectionProperties = customData.ToList("rep_id,group_id");
                    customData.TitleProperties = customData.ToList("rep_id,group_id");
                    break;

                // Customer types use fl_code and ds for both lists. DELAY selects the same pair
                // but titles with fl_code only.
                case "CUSTTYPE":
                    customData.CollectionTitle = "Customer Types";
                    customData.ObjectTitle = "Customer Type";
                    customData.SelectionProperties = customData.ToList("fl_code,ds");
                    customData.TitleProperties = customData.ToList("fl_code,ds");
                    break;

                // The CWE table uses appro_no and award_cwe for both lists. FC_BUDGET_RATE also
                // selects appro_no.
                case "CWE":
                    customData.CollectionTitle = "CWE Information";
                    customData.ObjectTitle = "CWE Information";
                    customData.SelectionProperties = customData.ToList("appro_no,award_cwe");
                    customData.TitleProperties = customData.ToList("appro_no,award_cwe");
                    break;

                // CWE amounts select pc_no, fa_wi_code, fa_desc and change_amount.
                // PC_FUNDING_ACCOUNT further down has the same shape with fund_acct_no as its
                // second name.
                case "CWE_MOD_FA":
                    customData.CollectionTitle = "CWE Amounts";
                    customData.ObjectTitle = "CWE Amount";
                    customData.SelectionProperties = customData.ToList("pc_no,fa_wi_code,fa_desc,change_amount");
                    customData.TitleProperties = customData.ToList("pc_no,fa_wi_code");
                    break;

                // CWE modifications use pc_no and title for both lists. The pc_no column also
                // heads PC_84A, PC_84A_PHASE, PC_FUNDING_ACCOUNT, PC_LOG and PC_PHASE.
                case "CWE_MOD_LOG":
                    customData.CollectionTitle = "CWE Modifications";
                    customData.ObjectTitle = "CWE Modification";
                    customData.SelectionProperties = customData.ToList("pc_no,title");
                    customData.TitleProperties = customData.ToList("pc_no,title");
                    break;

                #endregion C

                #region D

                // This case assigns ObjectTitle before CollectionTitle, unlike most cases. The two
                // statements set different properties, and both strings name insp_date then
                // rep_no.
                case "DAILYLOG":
                    customData.ObjectTitle = "Daily Report";
                    customData.CollectionTitle = "Daily Reports";
                    customData.SelectionProperties = customData.ToList("insp_date,rep_no");
                    customData.TitleProperties = customData.ToList("insp_date,rep_no");
                    break;

                // Delay codes select fl_code and ds but title with fl_code alone.
                case "DELAY":
                    customData.CollectionTitle = "Primary Delay Codes";
                    customData.ObjectTitle = "Primary Delay Code";
                    customData.SelectionProperties = customData.ToList("fl_code,ds");
                    customData.TitleProperties = customData.ToList("fl_code");
                    break;

                // DEVENT and KTR_CLAIMS_EVENT_LIB hand ToList the same string
                // "event_code,event_ds" for both lists. Only their TableName and titles differ.
                case "DEVENT":
                    customData.CollectionTitle = "Library Milestone Events";
                    customData.ObjectTitle = "Library Milestone Event";
                    customData.SelectionProperties = customData.ToList("event_code,event_ds");
                    customData.TitleProperties = customData.ToList("event_code,event_ds");
                    break;

                // District information uses eroc_code and last_contract_id for both lists. The
                // eroc_code column also appears in the CONTRACT_STUB and CUSTOM_REPORT selections.
                case "DISTRICT_INFO":
                    customData.CollectionTitle = "District Information";
                    customData.ObjectTitle = "District Information";
                    customData.SelectionProperties = customData.ToList("eroc_code,last_contract_id");
                    customData.TitleProperties = customData.ToList("eroc_code,last_contract_id");
                    break;

                // Document links select four names, link_id, doc_id, doc_type and claim_id, and
                // title with the first two. KTR_CLAIMS also carries claim_id.
                case "DOC_LINK":
                    customData.CollectionTitle = "Change Request Links";
                    customData.ObjectTitle = "Change Request Link";
                    customData.SelectionProperties = customData.ToList("link_id,doc_id,doc_type,claim_id");
                    customData.TitleProperties = customData.ToList("link_id,doc_id");
                    break;

                // Dredge logs use date_of_report then work_location for both lists. Most
                // DREDGELOG_ tables below instead lead with dredgelog_key.
                case "DREDGELOG":
                    customData.CollectionTitle = "Dredge Logs";
                    customData.ObjectTitle = "Dredge Log";
                    customData.SelectionProperties = customData.ToList("date_of_report,work_location");
                    customData.TitleProperties = customData.ToList("date_of_report,work_location");
                    break;

                // Dredge activities use disposal_area as the single name for both lists. Booster
                // and hopper-load rows also select disposal_area.
                case "DREDGELOG_ACTIVITY":
                    customData.CollectionTitle = "Dredge Activities";
                    customData.ObjectTitle = "Dredge Activity";
                    customData.SelectionProperties = customData.ToList("disposal_area");
                    customData.TitleProperties = customData.ToList("disposal_area");
                    break;

                // Attendants select dredgelog_key, name and attendant_type and title with the
                // first two.
                case "DREDGELOG_ATTENDANT":
                    customData.CollectionTitle = "Dredge Attendants";
                    customData.ObjectTitle = "Dredge Attendant";
                    customData.SelectionProperties = customData.ToList("dredgelog_key,name,attendant_type");
                    customData.TitleProperties = customData.ToList("dredgelog_key,name");
                    break;

                // Boosters select four names and title with dredgelog_key and disposal_area,
                // leaving distance and horsepower in the selection list only.
                case "DREDGELOG_BOOSTER":
                    customData.CollectionTitle = "Dredge Boosters";
                    customData.ObjectTitle = "Dredge Booster";
                    customData.SelectionProperties = customData.ToList("dredgelog_key,disposal_area,distance,horsepower");
                    customData.TitleProperties = customData.ToList("dredgelog_key,disposal_area");
                    break;

                // Hopper loads select four names but title with dredgelog_key alone, so the amount
                // columns appear only in the selection list.
                case "DREDGELOG_HOPPERLOAD":
                    customData.CollectionTitle = "Dredge Hopper Contracts";
                    customData.ObjectTitle = "Dredge Hopper Contract";
                    customData.SelectionProperties = customData.ToList("dredgelog_key,agitated_amount,disposal_area,dredged_amount");
                    customData.TitleProperties = customData.ToList("dredgelog_key");
                    break;

                // Sidecaster loads select five names, the most in the dredge group, and title with
                // dredgelog_key only.
                case "DREDGELOG_SIDECASTERLOAD":
                    customData.CollectionTitle = "Dredge Sidecaster Loads";
                    customData.ObjectTitle = "Dredge Sidecaster Load";
                    customData.SelectionProperties = customData.ToList("dredgelog_key,dredgelog_sidecasterload_key,start_time,yards_dumped,distance");
                    customData.TitleProperties = customData.ToList("dredgelog_key");
                    break;

                // Dredge equipment selects dredge_equip_key, name, capacity and dredge_type and
                // titles with the key and name.
                case "DREDGE_EQUIP":
                    customData.CollectionTitle = "Dredge Information";
                    customData.ObjectTitle = "Dredge Information";
                    customData.SelectionProperties = customData.ToList("dredge_equip_key,name,capacity,dredge_type");
                    customData.TitleProperties = customData.ToList("dredge_equip_key,name");
                    break;

                // Waterway features select three names and title with the first two. Their first
                // column, dredge_waterway_feature_id, is the second selection column of
                // ACTIVITY_DREDGING.
                case "DREDGE_WATERWAY_FEATURE":
                    customData.CollectionTitle = "Dredge Waterway Features";
                    customData.ObjectTitle = "Dredge Waterway Feature";
                    customData.SelectionProperties = customData.ToList("dredge_waterway_feature_id,name,dredge_waterway_id");
                    customData.TitleProperties = customData.ToList("dredge_waterway_feature_id,name");
                    break;

                #endregion D

                #region E

                // Email addresses select email, code and destination but title with email alone.
                case "EMAIL_ADDRESS":
                    customData.CollectionTitle = "Email Addresses";
                    customData.ObjectTitle = "Email Address";
                    customData.SelectionProperties = customData.ToList("email,code,destination");
                    customData.TitleProperties = customData.ToList("email");
                    break;

                // Equipment hours share one title string for both collection and object. Selection
                // is item, insp_date and operate_hr, and the title list is item and insp_date.
                case "EQUIP_HR":
                    customData.CollectionTitle = "Equipment Hours";
                    customData.ObjectTitle = "Equipment Hours";
                    customData.SelectionProperties = customData.ToList("item,insp_date,operate_hr");
                    customData.TitleProperties = customData.ToList("item,insp_date");
                    break;

                // EVENT and LEVENT both get "Milestone Events" and "Milestone Event". EVENT
                // selects four names and titles with event_id and event_ds.
                case "EVENT":
                    customData.CollectionTitle = "Milestone Events";
                    customData.ObjectTitle = "Milestone Event";
                    customData.SelectionProperties = customData.ToList("event_id,event_ds,event_code,phase_id");
                    customData.TitleProperties = customData.ToList("event_id,event_ds");
                    break;

                #endregion E

                #region F

                // FAR references select far_type, far_date, ds and paragraph and title with the
                // first two.
                case "FARS":
                    customData.CollectionTitle = "FAR References";
                    customData.ObjectTitle = "FAR Code";
                    customData.SelectionProperties = customData.ToList("far_type,far_date,ds,paragraph");
                    customData.TitleProperties = customData.ToList("far_type,far_date");
                    break;

                // Budget rates select budget_rate_id, appro_no and budget_local_code and title
                // with the first two. RV_LINE_ITEMS further down also selects budget_rate_id.
                case "FC_BUDGET_RATE":
                    customData.CollectionTitle = "Foreign Currency Budget Rates";
                    customData.ObjectTitle = "Foreign Currency Budget Rate";
                    customData.SelectionProperties = customData.ToList("budget_rate_id,appro_no,budget_local_code");
                    customData.TitleProperties = customData.ToList("budget_rate_id,appro_no");
                    break;

                // Features of work pass the single name feature to both calls. FEA_TYPE below
                // selects feature as its second name.
                case "FEATURE":
                    customData.CollectionTitle = "Features of Work";
                    customData.ObjectTitle = "Feature of Work";
                    customData.SelectionProperties = customData.ToList("feature");
                    customData.TitleProperties = customData.ToList("feature");
                    break;

                // Feature checks select check_no, check_type and check_origin and title with the
                // first two. CHECKS_M and WORK_CK also title with check_no.
                case "FEATURE_CK":
                    customData.CollectionTitle = "Work Checks";
                    customData.ObjectTitle = "Work Check";
                    customData.SelectionProperties = customData.ToList("check_no,check_type,check_origin");
                    customData.TitleProperties = customData.ToList("check_no,check_type");
                    break;

                // Feature QA selects feature_id and init_held and titles with feature_id only.
                case "FEATURE_QA":
                    customData.CollectionTitle = "Feature QA Information";
                    customData.ObjectTitle = "Feature QA Information";
                    customData.SelectionProperties = customData.ToList("feature_id,init_held");
                    customData.TitleProperties = customData.ToList("feature_id");
                    break;

                // Feature types use feature_no then feature for both lists.
                case "FEA_TYPE":
                    customData.CollectionTitle = "Feature Types";
                    customData.ObjectTitle = "Feature Type";
                    customData.SelectionProperties = customData.ToList("feature_no,feature");
                    customData.TitleProperties = customData.ToList("feature_no,feature");
                    break;

                // Currencies select name, code and symbol and title with the first two.
                case "FOREIGN_CURRENCY":
                    customData.CollectionTitle = "Foreign Currency";
                    customData.ObjectTitle = "Foreign Currency";
                    customData.SelectionProperties = customData.ToList("currency_name,currency_code,currency_symbol");
                    customData.TitleProperties = customData.ToList("currency_name,currency_code");
                    break;

                // Transfer documents select trans_no, fl_date, accept_sig and form_type and title
                // with the first two. FORM1354_DETAIL, REQUISITION_DD1149 and REQUISITION_TP also
                // select trans_no.
                case "FORM1354":
                    customData.CollectionTitle = "Closeout Transfer Documents";
                    customData.ObjectTitle = "Closeout Transfer Document";
                    customData.SelectionProperties = customData.ToList("trans_no,fl_date,accept_sig,form_type");
                    customData.TitleProperties = customData.ToList("trans_no,fl_date");
                    break;

                // Detail rows use realpro_id then trans_no for both lists. REAL_PRO further down
                // titles with realpro_id alone.
                case "FORM1354_DETAIL":
                    customData.CollectionTitle = "Real Property Items";
                    customData.ObjectTitle = "Real Property Item";
                    customData.SelectionProperties = customData.ToList("realpro_id,trans_no");
                    customData.TitleProperties = customData.ToList("realpro_id,trans_no");
                    break;

                // FORM1354_UNITS and UNITS get the same titles and the same selection string
                // "unit_id,unit_ds". This case titles with unit_id only, while UNITS titles with
                // both names.
                case "FORM1354_UNITS":
                    customData.CollectionTitle = "CLIN Units of Measure";
                    customData.ObjectTitle = "CLIN Unit of Measure";
                    customData.SelectionProperties = customData.ToList("unit_id,unit_ds");
                    customData.TitleProperties = customData.ToList("unit_id");
                    break;
                // FORM2626 and FORM2626_CCASS pass identical six-name selection strings and the
                // same title string "eva_no". They differ only in TableName and titles.
                case "FORM2626":
                    customData.CollectionTitle = "Contractor Evaluations";
                    customData.ObjectTitle = "Contractor Evaluation";
                    customData.SelectionProperties = customData.ToList("eva_no,acceptance_date,award_date,contractor_name,completed,completion_date");
                    customData.TitleProperties = customData.ToList("eva_no");
                    break;
                // The CPARS variant repeats the FORM2626 column strings word for word. A column
                // change meant for both tables has to be made in both cases.
                case "FORM2626_CCASS":
                    customData.CollectionTitle = "Contractor Evaluations in CPARS";
                    customData.ObjectTitle = "Contractor Evaluation in CPARS";
                    customData.SelectionProperties = customData.ToList("eva_no,acceptance_date,award_date,contractor_name,completed,completion_date");
                    customData.TitleProperties = customData.ToList("eva_no");
                    break;

                // Funding accounts select fund_acct_no, clin_total and current_placement and title
                // with fund_acct_no alone. MOD_PRAC and PC_FUNDING_ACCOUNT also select
                // fund_acct_no.
                case "FUNDING_ACCOUNT":
                    customData.CollectionTitle = "Funding Accounts";
                    customData.ObjectTitle = "Funding Account";
                    customData.SelectionProperties = customData.ToList("fund_acct_no,clin_total,current_placement");
                    customData.TitleProperties = customData.ToList("fund_acct_no");
                    break;

                // Collection and object titles are both "Funding Types". Selection lists three
                // names and the title list fund_type only.
                case "FUNDTYPE":
                    customData.CollectionTitle = "Funding Types";
                    customData.ObjectTitle = "Funding Types";
                    customData.SelectionProperties = customData.ToList("fund_type,fund_abbrev,fund_ds");
                    customData.TitleProperties = customData.ToList("fund_type");
                    break;

                // Follow-up ratings select code, priority and description and title with code and
                // priority.
                case "FU_RATINGS":
                    customData.CollectionTitle = "Follow Up Ratings";
                    customData.ObjectTitle = "Follow Up Rating";
                    customData.SelectionProperties = customData.ToList("code,priority,description");
                    customData.TitleProperties = customData.ToList("code,priority");
                    break;

                #endregion F

                #region G
                // Document signatures select cert_id, sig_title and document_id and title with
                // cert_id only. GOV_DOCUMENT_STORE below titles with document_id.
                case "GOV_DOCUMENT_SIG":
                    customData.CollectionTitle = "Document Signatures";
                    customData.ObjectTitle = "Document Signature";
                    customData.SelectionProperties = customData.ToList("cert_id,sig_title,document_id");
                    customData.TitleProperties = customData.ToList("cert_id");
                    break;
                // The document store selects five names, including document_data, and titles with
                // document_id and document_title only.
                case "GOV_DOCUMENT_STORE":
                    customData.CollectionTitle = "Document Store Tables";
                    customData.ObjectTitle = "Document Store Table";
                    customData.SelectionProperties = customData.ToList("document_id,doc_type,file_name,document_title,document_data");
                    customData.TitleProperties = customData.ToList("document_id,document_title");
                    break;
                #endregion G
                #region H

                // Holidays use holiday_date then cal_code for both lists.
                case "HOLIDAY":
                    customData.CollectionTitle = "Activity Holiday Schedule";
                    customData.ObjectTitle = "Activity Holiday Schedule";
                    customData.SelectionProperties = customData.ToList("holiday_date,cal_code");
                    customData.TitleProperties = customData.ToList("holiday_date,cal_code");
                    break;
                #endregion H
                #region I

                // Internal macros select macroname, macro_type and description and title with the
                // first two.
                case "INTERNAL_MACROS":
                    customData.CollectionTitle = "Internal Macros";
                    customData.ObjectTitle = "Internal Macro";
                    customData.SelectionProperties = customData.ToList("macroname,macro_type,description");
                    customData.TitleProperties = customData.ToList("macroname,macro_type");
                    break;

                // Payment periods select four names and title with inv_no and period_days, which
                // are the first and third of them.
                case "INVOICE_PERIOD_PAYMENT":
                    customData.CollectionTitle = "Invoice Payment Periods";
                    customData.ObjectTitle = "Invoice Payment Period";
                    customData.SelectionProperties = customData.ToList("inv_no,period_type,period_days,amt_paid");
                    customData.TitleProperties = customData.ToList("inv_no,period_days");
                    break;

                #endregion I

                #region K

                // Subcontractors use ktr_code and full_name for both lists. Like DAILYLOG, this
                // case sets ObjectTitle first.
                case "KTR_DESC":
                    customData.ObjectTitle = "Subcontractor";
                    customData.CollectionTitle = "Subcontractors";
                    customData.SelectionProperties = customData.ToList("ktr_code,full_name");
                    customData.TitleProperties = customData.ToList("ktr_code,full_name");
                    break;

                // Contractor trades use trade_id then trade for both lists. TRADE_LABOR further
                // down also leads with trade_id.
                case "KTRTRADE":
                    customData.CollectionTitle = "Contractor Trades";
                    customData.ObjectTitle = "Contractor Trade";
                    customData.SelectionProperties = customData.ToList("trade_id,trade");
                    customData.TitleProperties = customData.ToList("trade_id,trade");
                    break;

                // Contractor payroll information uses ktr_code and transmittal_no for both lists.
                // KTR_1413_GOV below adds gov_transmittal_no but titles with ktr_code only.
                case "KTR_1413":
                    customData.CollectionTitle = "Contractor Payroll Information";
                    customData.ObjectTitle = "Contractor Payroll Information";
                    customData.SelectionProperties = customData.ToList("ktr_code,transmittal_no");
                    customData.TitleProperties = customData.ToList("ktr_code,transmittal_no");
                    break;

                case "KTR_1413_GOV":
                    customData.CollectionTitle = "Government Payroll Information";
                    customData.ObjectTitle = "Government Payroll Information";
                    customData.SelectionProperties = customData.ToList("ktr_code,gov_transmittal_no,transmittal_no");
                    customData.TitleProperties = customData.ToList("ktr_code");
                    break;

                // Claims select claim_id, claim_no and remarks and title with the first two.
                case "KTR_CLAIMS":
                    customData.CollectionTitle = "Contractor Claims";
                    customData.ObjectTitle = "Contractor Claim";
                    customData.SelectionProperties = customData.ToList("claim_id,claim_no,remarks");
                    customData.TitleProperties = customData.ToList("claim_id,claim_no");
                    break;

                // Claim milestone events use claim_id and event_code for both lists.
                case "KTR_CLAIMS_EVENT":
                    customData.CollectionTitle = "Claims Milestone Events";
                    customData.ObjectTitle = "Claims Milestone Event";
                    customData.SelectionProperties = customData.ToList("claim_id,event_code");
                    customData.TitleProperties = customData.ToList("claim_id,event_code");
                    break;

                case "KTR_CLAIMS_EVENT_LIB":
                    customData.CollectionTitle = "Claims Events";
                    customData.ObjectTitle = "Claims Event";
                    customData.SelectionProperties = customData.ToList("event_code,event_ds");
                    customData.TitleProperties = customData.ToList("event_code,event_ds");
                    break;

                // Insurance rows select five names and title with ktr_code alone.
                case "KTR_INSURANCE":
                    customData.CollectionTitle = "Contractor Insurance";
                    customData.ObjectTitle = "Contractor Insurance";
                    customData.SelectionProperties = customData.ToList("ktr_code,auto_insur,gen_insur,sf1413,work_insur");
                    customData.TitleProperties = customData.ToList("ktr_code");
                    break;

                // KTR_PAYROLL and KTR_PAYROLL_GOV both start their selection with ktr_code, week
                // and payroll_extension and both title with ktr_code. They differ in their
                // trailing selection names.
                case "KTR_PAYROLL":
                    customData.CollectionTitle = "Contractor Payroll";
                    customData.ObjectTitle = "Contractor Payroll";
                    customData.SelectionProperties = customData.ToList("ktr_code,week,payroll_extension,hours");
                    customData.TitleProperties = customData.ToList("ktr_code");
                    break;

                case "KTR_PAYROLL_GOV":
                    customData.CollectionTitle = "Government Payroll";
                    customData.ObjectTitle = "Government Payroll";
                    customData.SelectionProperties = customData.ToList("ktr_code,week,payroll_extension,gov_comments,gov_review_complete");
                    customData.TitleProperties = customData.ToList("ktr_code");
                    break;

                // The payroll summary selects three names and titles with ktr_code.
                case "KTR_PAYROLL_SUMMARY":
                    customData.CollectionTitle = "Payroll Summary";
                    customData.ObjectTitle = "Payroll Summary";
                    customData.SelectionProperties = customData.ToList("ktr_code,eng3180_to_district,payrolls_req_to_date");
                    customData.TitleProperties = customData.ToList("ktr_code");
                    break;

                // Transmittals select transmittal_no, num_payrolls and date_sent_to_gov and title
                // with the first and third names.
                case "KTR_PAYROLL_TRANSMIT":
                    customData.CollectionTitle = "Payroll Transmittals";
                    customData.ObjectTitle = "Payroll Transmittal";
                    customData.SelectionProperties = customData.ToList("transmittal_no,num_payrolls,date_sent_to_gov");
                    customData.TitleProperties = customData.ToList("transmittal_no,date_sent_to_gov");
                    break;

                // Government transmittals list date_sent_to_district before num_payrolls, so this
                // title list also takes the first two selection names.
                case "KTR_PAYROLL_TRANSMIT_GOV":
                    customData.CollectionTitle = "Government Payroll Transmittals";
                    customData.ObjectTitle = "Government Payroll Transmittal";
                    customData.SelectionProperties = customData.ToList("transmittal_no,date_sent_to_district,num_payrolls");
                    customData.TitleProperties = customData.ToList("transmittal_no,date_sent_to_district");
                    break;

                // Prime contractor rows select duns_no, ktr_code, mail_addr and manager and title
                // with the first two.
                case "KTR_PRIME":
                    customData.CollectionTitle = "Prime Contractor";
                    customData.ObjectTitle = "Prime Contractor";
                    customData.SelectionProperties = customData.ToList("duns_no,ktr_code,mail_addr,manager");
                    customData.TitleProperties = customData.ToList("duns_no,ktr_code");
                    break;

                // On-site dates select ktr_code, first_day and last_day and title with ktr_code
                // only.
                case "KTR_SCHEDULE":
                    customData.CollectionTitle = "Contractor on Site Dates";
                    customData.ObjectTitle = "Contractor on Site Date";
                    customData.SelectionProperties = customData.ToList("ktr_code,first_day,last_day");
                    customData.TitleProperties = customData.ToList("ktr_code");
                    break;

                #endregion K

                #region L

                // Labor interviews select six names and title with interview_id alone.
                case "LABOR":
                    customData.CollectionTitle = "Labor Interviews";
                    customData.ObjectTitle = "Labor Interview";
                    customData.SelectionProperties = customData.ToList("interview_id,paid_rate,insp_date,employee,employer,payroll_comments");
                    customData.TitleProperties = customData.ToList("interview_id");
                    break;

                // LABORATE and TRADE_LABOR share "Labor Classifications" and "Labor
                // Classification". Both select labor_id, but this case titles with labor_id and
                // TRADE_LABOR with trade_id.
                case "LABORATE":
                    customData.CollectionTitle = "Labor Classifications";
                    customData.ObjectTitle = "Labor Classification";
                    customData.SelectionProperties = customData.ToList("labor_id,fl_class,occupation");
                    customData.TitleProperties = customData.ToList("labor_id");
                    break;

                // Letter agency codes select three names and title with fl_code.
                case "LET_AGEN":
                    customData.CollectionTitle = "Letter Agency Codes";
                    customData.ObjectTitle = "Letter Agency Code";
                    customData.SelectionProperties = customData.ToList("fl_code,correspondence_type,ds");
                    customData.TitleProperties = customData.ToList("fl_code");
                    break;

                // LEVENT reuses EVENT's titles but selects and titles with office_id and event_ds.
                case "LEVENT":
                    customData.CollectionTitle = "Milestone Events";
                    customData.ObjectTitle = "Milestone Event";
                    customData.SelectionProperties = customData.ToList("office_id,event_ds");
                    customData.TitleProperties = customData.ToList("office_id,event_ds");
                    break;

                #endregion L

                #region M

                // Modification documents select six names and title with mod_doc_id and title.
                case "MOD_DOCS":
                    customData.CollectionTitle = "Modification Documents";
                    customData.ObjectTitle = "Modification Document";
                    customData.SelectionProperties = customData.ToList("mod_doc_id,title,doc_date,due_date,completed_date,status_code");
                    customData.TitleProperties = customData.ToList("mod_doc_id,title");
                    break;

                // Modifications select mod_no, bid_tot, bid_variance and ktrsig_date and title
                // with the first two.
                case "MOD_LOG":
                    customData.CollectionTitle = "Contract Modifications";
                    customData.ObjectTitle = "Modification";
                    customData.SelectionProperties = customData.ToList("mod_no,bid_tot,bid_variance,ktrsig_date");
                    customData.TitleProperties = customData.ToList("mod_no,bid_tot");
                    break;

                // Obligation splits select mod_no, line_item and amount and title with the first
                // two.
                case "MOD_OBLI":
                    customData.CollectionTitle = "Obligation Splits";
                    customData.ObjectTitle = "Obligation Split";
                    customData.SelectionProperties = customData.ToList("mod_no,line_item,amount");
                    customData.TitleProperties = customData.ToList("mod_no,line_item");
                    break;

                // Obligation CLIN changes select five names and title with prac_no and mod_no.
                // PRAC below also leads with prac_no.
                case "MOD_PRAC":
                    customData.CollectionTitle = "Obligation CLIN Changes";
                    customData.ObjectTitle = "Obligation CLIN Change";
                    customData.SelectionProperties = customData.ToList("prac_no,mod_no,obli_amount,fund_acct_no,amount");
                    customData.TitleProperties = customData.ToList("prac_no,mod_no");
                    break;

                // Modification types select type_value, ktr_sgnrq and ds and title with type_value
                // only.
                case "MOD_TYPE":
                    customData.CollectionTitle = "Modification Types";
                    customData.ObjectTitle = "Modification Type";
                    customData.SelectionProperties = customData.ToList("type_value,ktr_sgnrq,ds");
                    customData.TitleProperties = customData.ToList("type_value");
                    break;

                // The monthly schedule selects five names and titles with sched_month and
                // invoice_no. PROGRAM_FUNDING_SCHEDULE also selects sched_month.
                case "MONTHLY_SCHEDULE":
                    customData.CollectionTitle = "Monthly Schedule";
                    customData.ObjectTitle = "Monthly Schedule";
                    customData.SelectionProperties = customData.ToList("sched_month,invoice_no,invoice_approval_date,baseline_to_date,earnings_per");
                    customData.TitleProperties = customData.ToList("sched_month,invoice_no");
                    break;

                #endregion M

                #region N

                // Narrative types select narr_type, title and safety and title with the first two.
                case "NARRATIVE_TYPES":
                    customData.CollectionTitle = "Narrative Types";
                    customData.ObjectTitle = "Narrative Type";
                    customData.SelectionProperties = customData.ToList("narr_type,title,safety");
                    customData.TitleProperties = customData.ToList("narr_type,title");
                    break;

                // Narratives select six names and title with narr_id and title.
                case "NARRATIVES":
                    customData.CollectionTitle = "Narratives";
                    customData.ObjectTitle = "Narrative";
                    customData.SelectionProperties = customData.ToList("narr_id,title,pc_no,inspected,detail,unresolved");
                    customData.TitleProperties = customData.ToList("narr_id,title");
                    break;

                #endregion N

                #region O

                // Obligation line items select five names and title with line_item and obli_no,
                // the first and third.
                case "OBLI_LI":
                    customData.CollectionTitle = "Obligation Line Items";
                    customData.ObjectTitle = "Obligation Line Item";
                    customData.SelectionProperties = customData.ToList("line_item,delivery,obli_no,contract_obligated,ds");
                    customData.TitleProperties = customData.ToList("line_item,obli_no");
                    break;

                // Offices select office_id, fl_code and office_manager and title with the first
                // two.
                case "OFFICES":
                    customData.CollectionTitle = "Offices";
                    customData.ObjectTitle = "Office";
                    customData.SelectionProperties = customData.ToList("office_id,fl_code,office_manager");
                    customData.TitleProperties = customData.ToList("office_id,fl_code");
                    break;

                // Office attachments select five names and title with office_id and title, the
                // first and third.
                case "OFFICE_ATTACH":
                    customData.CollectionTitle = "Office Attachments";
                    customData.ObjectTitle = "Office Attachment";
                    customData.SelectionProperties = customData.ToList("office_id,office_attach_id,title,file_name,attach_date");
                    customData.TitleProperties = customData.ToList("office_id,title");
                    break;

                // Office field data uses office_id then udf_name for both lists.
                case "OFFICE_FIELDS_DATA":
                    customData.CollectionTitle = "Office Field Data";
                    customData.ObjectTitle = "Office Field Data";
                    customData.SelectionProperties = customData.ToList("office_id,udf_name");
                    customData.TitleProperties = customData.ToList("office_id,udf_name");
                    break;

                // The collection title "Office Documents" and the object title "Office Plan" use
                // different nouns. Selection lists seven names, and the title list office_id and
                // title.
                case "OFFICE_PLAN":
                    customData.CollectionTitle = "Office Documents";
                    customData.ObjectTitle = "Office Plan";
                    customData.SelectionProperties = customData.ToList("office_ser_id,office_id,title,remarks,fl_date,sent,completed");
                    customData.TitleProperties = customData.ToList("office_id,title");
                    break;

                #endregion O

                #region P

                // Pay bid obligations select bid_no, line_item and pay_alloc and title with the
                // first two.
                case "PAY_BID_OBLI":
                    customData.CollectionTitle = "Pay Bid Obligations";
                    customData.ObjectTitle = "Pay Bid Obligation";
                    customData.SelectionProperties = customData.ToList("bid_no,line_item,pay_alloc");
                    customData.TitleProperties = customData.ToList("bid_no,line_item");
                    break;

                // Obligation history selects five names and titles with inv_no, line_item and
                // approval_date, the first, second and fourth.
                case "PAY_OBLI_HISTORY":
                    customData.CollectionTitle = "Obligation History";
                    customData.ObjectTitle = "Obligation History";
                    customData.SelectionProperties = customData.ToList("inv_no,line_item,earnings,approval_date,ds");
                    customData.TitleProperties = customData.ToList("inv_no,line_item,approval_date");
                    break;

                // Payment addresses select five names and title with addr_id alone.
                case "PAYMENT_ADDRESS":
                    customData.CollectionTitle = "CEFMS Payment Address";
                    customData.ObjectTitle = "CEFMS Payment Address";
                    customData.SelectionProperties = customData.ToList("addr_id,pay_seq_no,payee_name,payee_address1,payee_city");
                    customData.TitleProperties = customData.ToList("addr_id");
                    break;

                // Change request descriptions select pc_no, title, part, cost and
                // reason_for_change and title with the first two.
                case "PC_84A":
                    customData.CollectionTitle = "Change Request Description Items";
                    customData.ObjectTitle = "Change Request Description";
                    customData.SelectionProperties = customData.ToList("pc_no,title,part,cost,reason_for_change");
                    customData.TitleProperties = customData.ToList("pc_no,title");
                    break;

                // Both strings name the same four columns, pc_no, phase_id, part and time, so the
                // two lists come from equal text.
                case "PC_84A_PHASE":
                    customData.CollectionTitle = "Phase Time Tracking";
                    customData.ObjectTitle = "Phase Time Tracking";
                    customData.SelectionProperties = customData.ToList("pc_no,phase_id,part,time");
                    customData.TitleProperties = customData.ToList("pc_no,phase_id,part,time");
                    break;

                // Funding account amounts mirror CWE_MOD_FA's four-name shape, with fund_acct_no
                // in place of fa_wi_code. They title with pc_no and fund_acct_no.
                case "PC_FUNDING_ACCOUNT":
                    customData.CollectionTitle = "Funding Account Amount";
                    customData.ObjectTitle = "Funding Account Amount";
                    customData.SelectionProperties = customData.ToList("pc_no,fund_acct_no,fa_desc,change_amount");
                    customData.TitleProperties = customData.ToList("pc_no,fund_acct_no");
                    break;

                // Change requests select five names and title with pc_no and amt_cefms.
                case "PC_LOG":
                    customData.CollectionTitle = "Change Requests";
                    customData.ObjectTitle = "Change Request";
                    customData.SelectionProperties = customData.ToList("pc_no,amt_cefms,amount_final,bcd_due,variance");
                    customData.TitleProperties = customData.ToList("pc_no,amt_cefms");
                    break;

                // Change request tracking selects five names and titles with pc_no only.
                case "PC_PHASE":
                    customData.CollectionTitle = "Change Request Tracking";
                    customData.ObjectTitle = "Change Request Tracking";
                    customData.SelectionProperties = customData.ToList("pc_no,phase_id,time,estimate_time,proposal_time");
                    customData.TitleProperties = customData.ToList("pc_no");
                    break;

                // Phases pass the single name phase_id to both calls.
                case "PHASE":
                    customData.CollectionTitle = "Phases";
                    customData.ObjectTitle = "Phase";
                    customData.SelectionProperties = customData.ToList("phase_id");
                    customData.TitleProperties = customData.ToList("phase_id");
                    break;

                // Positions select position_title_id, order_no and title and title with the first
                // two.
                case "POSITION_TITLES":
                    customData.CollectionTitle = "District Positions";
                    customData.ObjectTitle = "District Position";
                    customData.SelectionProperties = customData.ToList("position_title_id,order_no,title");
                    customData.TitleProperties = customData.ToList("position_title_id,order_no");
                    break;

                // The collection and object titles are the same literal, "CEFMS PR&C", including
                // the ampersand. Both lists name prac_no and prac_line_no.
                case "PRAC":
                    customData.CollectionTitle = "CEFMS PR&C";
                    customData.ObjectTitle = "CEFMS PR&C";
                    customData.SelectionProperties = customData.ToList("prac_no,prac_line_no");
                    customData.TitleProperties = customData.ToList("prac_no,prac_line_no");
                    break;

                // Prime contractors select three names and title with prime_ktr_id only.
                case "PRIME_KTRS":
                    customData.CollectionTitle = "Prime Contractors";
                    customData.ObjectTitle = "Prime Contractor";
                    customData.SelectionProperties = customData.ToList("prime_ktr_id,ktr_name,poc_phone");
                    customData.TitleProperties = customData.ToList("prime_ktr_id");
                    break;

                // Program funding selects prog_fund_id, fund_type and contract_amt and titles with
                // prog_fund_id. PROGRAM_FUNDING_SCHEDULE below pairs the same key with
                // sched_month.
                case "PROGRAM_FUNDING":
                    customData.CollectionTitle = "Contract Amount";
                    customData.ObjectTitle = "Contract Amount";
                    customData.SelectionProperties = customData.ToList("prog_fund_id,fund_type,contract_amt");
                    customData.TitleProperties = customData.ToList("prog_fund_id");
                    break;

                case "PROGRAM_FUNDING_SCHEDULE":
                    customData.CollectionTitle = "Funding Placement Schedule";
                    customData.ObjectTitle = "Funding Placement Schedule";
                    customData.SelectionProperties = customData.ToList("prog_fund_id,sched_month");
                    customData.TitleProperties = customData.ToList("prog_fund_id,sched_month");
                    break;

                // Program types select prog_type and description and title with prog_type only.
                case "PROGRAM_TYPE":
                    customData.CollectionTitle = "Program Types";
                    customData.ObjectTitle = "Program Type";
                    customData.SelectionProperties = customData.ToList("prog_type,description");
                    customData.TitleProperties = customData.ToList("prog_type");
                    break;

                case "PROJ":
                    customData.CollectionTitle = "Project Tables";
                    customData.ObjectTitle = "Project Table";
                    customData.SelectionProperties = customData.ToList("contract_id,task_id,is_military,task_id");
                    customData.TitleProperties = customData.ToList("contract_id");
                    break;

                // The delivery team uses emp_id_no and title for both lists. STAFF, STAFF_SBLOCK,
                // ROLE_CONTRACTS and USER_ACCESS also select emp_id_no.
                case "PROJECT_DELIVERY_TEAM":
                    customData.CollectionTitle = "Project Delivery Team";
                    customData.ObjectTitle = "Project Delivery Team";
                    customData.SelectionProperties = customData.ToList("emp_id_no,title");
                    customData.TitleProperties = customData.ToList("emp_id_no,title");
                    break;

                // Project stubs use the same three names, including p2_proj_short_name, for both
                // lists.
                case "PROJECT_STUB":
                    customData.CollectionTitle = "Project Stub Information";
                    customData.ObjectTitle = "Project Stub";
                    customData.SelectionProperties = customData.ToList("p2_proj_short_name,fmt_contract_delivery,proj_name");
                    customData.TitleProperties = customData.ToList("p2_proj_short_name,fmt_contract_delivery,proj_name");
                    break;

                #endregion P

                #region Q

                case "QATEST":
                    customData.CollectionTitle = "QA Tests";
                    customData.ObjectTitle = "QA Test";
                    customData.SelectionProperties = customData.ToList("qcqa_no,id,descrip,date_qa");
                    customData.TitleProperties = customData.ToList("qcqa_no,section,descrip,date_qa");
                    break;

                // QC requirements select five names and title with qcqa_no and id. QCQA_COM below
                // uses the same title string.
                case "QC_REQUIREMENTS":
                    customData.CollectionTitle = "QC Requirements";
                    customData.ObjectTitle = "QC Requirements";
                    customData.SelectionProperties = customData.ToList("qcqa_no,id,descrip,date_qa,date_qc");
                    customData.TitleProperties = customData.ToList("qcqa_no,id");
                    break;

                // QA/QC comments select six names and title with qcqa_no and id.
                case "QCQA_COM":
                    customData.CollectionTitle = "QA QC Comments";
                    customData.ObjectTitle = "QA QC Comment";
                    customData.SelectionProperties = customData.ToList("qcqa_no,id,concur,descrip,location,fix");
                    customData.TitleProperties = customData.ToList("qcqa_no,id");
                    break;

                #endregion Q

                #region R

                // Real property selects five names and titles with realpro_id alone.
                case "REAL_PRO":
                    customData.CollectionTitle = "Real Property";
                    customData.ObjectTitle = "Real Property";
                    customData.SelectionProperties = customData.ToList("realpro_id,cat_code,facility,remarks,unit");
                    customData.TitleProperties = customData.ToList("realpro_id");
                    break;

                // Modification reason codes select fl_code and title and title with fl_code only.
                case "REASON":
                    customData.CollectionTitle = "Modification Reason Codes";
                    customData.ObjectTitle = "Modification Reason Code";
                    customData.SelectionProperties = customData.ToList("fl_code,title");
                    customData.TitleProperties = customData.ToList("fl_code");
                    break;

                // Receipt vouchers select five names and title with delivery_order_no and obli_no.
                case "RECEIPT_VOUCHER":
                    customData.CollectionTitle = "CEFMS Invoice Receipt";
                    customData.ObjectTitle = "CEFMS Invoice Receipt";
                    customData.SelectionProperties = customData.ToList("delivery_order_no,obli_no,rv_no,base_amt,cert_payment_date");
                    customData.TitleProperties = customData.ToList("delivery_order_no,obli_no");
                    break;

                // Registers use register then title for both lists. TRANSMIT and
                // TRANSMIT_REMARKS_CONTRACTOR also select register.
                case "REGISTERS":
                    customData.CollectionTitle = "Submittal Register List";
                    customData.ObjectTitle = "Submittal Register List";
                    customData.SelectionProperties = customData.ToList("register,title");
                    customData.TitleProperties = customData.ToList("register,title");
                    break;

                // Report categories select four names and title with report_category_id alone.
                // REPORT_SCHEMA below titles with report_schema_id.
                case "REPORT_CATEGORY":
                    customData.CollectionTitle = "Report Categories";
                    customData.ObjectTitle = "Report Category";
                    customData.SelectionProperties = customData.ToList("report_category_id,report_schema_id,name,ds");
                    customData.TitleProperties = customData.ToList("report_category_id");
                    break;

                // The report menu selects id, item_title and app_name and titles with the first
                // two.
                case "REPORT_MENU":
                    customData.CollectionTitle = "Report Menu";
                    customData.ObjectTitle = "Report Menu";
                    customData.SelectionProperties = customData.ToList("id,item_title,app_name");
                    customData.TitleProperties = customData.ToList("id,item_title");
                    break;

                // Report parameters select run_id, param_id, param_name and param_value and title
                // with the first two. REPORT_RUN below titles with run_id alone.
                case "REPORT_PARAM":
                    customData.CollectionTitle = "Report Parameters";
                    customData.ObjectTitle = "Report Parameter";
                    customData.SelectionProperties = customData.ToList("run_id,param_id,param_name,param_value");
                    customData.TitleProperties = customData.ToList("run_id,param_id");
                    break;

                case "REPORT_RUN":
                    customData.CollectionTitle = "New Report Parameters";
                    customData.ObjectTitle = "New Report Parameters";
                    customData.SelectionProperties = customData.ToList("run_id,user_id,report_name,date_created");
                    customData.TitleProperties = customData.ToList("run_id");
                    break;

                // Report schemas select report_schema_id and schema_data and title with the id
                // only.
                case "REPORT_SCHEMA":
                    customData.CollectionTitle = "Report Schema Definitions";
                    customData.ObjectTitle = "Report Schema Definition";
                    customData.SelectionProperties = customData.ToList("report_schema_id,schema_data");
                    customData.TitleProperties = customData.ToList("report_schema_id");
                    break;

                // Daily report types select rep_type and type_ds and title with rep_type.
                // CONTRACT_REPORT_TYPES uses rep_type alone.
                case "REPORT_TYPES":
                    customData.CollectionTitle = "Daily Report Types";
                    customData.ObjectTitle = "Daily Report Type";
                    customData.SelectionProperties = customData.ToList("rep_type,type_ds");
                    customData.TitleProperties = customData.ToList("rep_type");
                    break;

                // REQUEST repeats CURRENT_REQUEST's titles but selects inv_no, total_amt and thru
                // and titles with inv_no.
                case "REQUEST":
                    customData.CollectionTitle = "Progress Payments";
                    customData.ObjectTitle = "Progress Payment";
                    customData.SelectionProperties = customData.ToList("inv_no,total_amt,thru");
                    customData.TitleProperties = customData.ToList("inv_no");
                    break;

                // The requisition selects four names and titles with trans_no only. Collection and
                // object titles are the same string.
                case "REQUISITION_DD1149":
                    customData.CollectionTitle = "Requisition DD1149";
                    customData.ObjectTitle = "Requisition DD1149";
                    customData.SelectionProperties = customData.ToList("trans_no,priority,shipped,amount");
                    customData.TitleProperties = customData.ToList("trans_no");
                    break;

                // Transfer properties select qcqa_no, trans_no and container_no and title with
                // qcqa_no.
                case "REQUISITION_TP":
                    customData.CollectionTitle = "Transfer Properties";
                    customData.ObjectTitle = "Transfer Property";
                    customData.SelectionProperties = customData.ToList("qcqa_no,trans_no,container_no");
                    customData.TitleProperties = customData.ToList("qcqa_no");
                    break;

                // Government RFIs select four names and title with rfi_no and rfi_subject. RFI_KTR
                // uses the same title string.
                case "RFI_COE":
                    customData.CollectionTitle = "Requests for Information";
                    customData.ObjectTitle = "Request for Information";
                    customData.SelectionProperties = customData.ToList("rfi_no,rfi_subject,date_received,ktr_completed");
                    customData.TitleProperties = customData.ToList("rfi_no,rfi_subject");
                    break;

                // The RFI attachment tables both title with rfi_no and rfi_attach_no. The
                // contractor variant below adds attachment to its selection.
                case "RFI_COE_ATTACHMENTS":
                    customData.CollectionTitle = "Government RFI Attachments";
                    customData.ObjectTitle = "Government RFI Attachment";
                    customData.SelectionProperties = customData.ToList("rfi_no,rfi_attach_no,description");
                    customData.TitleProperties = customData.ToList("rfi_no,rfi_attach_no");
                    break;

                case "RFI_KTR":
                    customData.CollectionTitle = "Contractor RFIs";
                    customData.ObjectTitle = "Contractor RFI";
                    customData.SelectionProperties = customData.ToList("rfi_no,rfi_subject,ktr_code,ktr_acknowledged");
                    customData.TitleProperties = customData.ToList("rfi_no,rfi_subject");
                    break;

                case "RFI_KTR_ATTACHMENTS":
                    customData.CollectionTitle = "Contractor RFI Attachments";
                    customData.ObjectTitle = "Contractor RFI Attachment";
                    customData.SelectionProperties = customData.ToList("rfi_no,rfi_attach_no,description,attachment");
                    customData.TitleProperties = customData.ToList("rfi_no,rfi_attach_no");
                    break;

                // Secondary reviewers select rfi_no, reviewer_id and remarks and title with the
                // first two.
                case "RFI_REMARKS_SEC":
                    customData.CollectionTitle = "RFI Secondary Reviewers";
                    customData.ObjectTitle = "RFI Secondary Reviewer";
                    customData.SelectionProperties = customData.ToList("rfi_no,reviewer_id,remarks");
                    customData.TitleProperties = customData.ToList("rfi_no,reviewer_id");
                    break;

                // Role contracts use emp_id_no and office_id for both lists. USER_ACCESS further
                // down titles with the same pair.
                case "ROLE_CONTRACTS":
                    customData.CollectionTitle = "User Role Contracts";
                    customData.ObjectTitle = "User Role Contract";
                    customData.SelectionProperties = customData.ToList("emp_id_no,office_id");
                    customData.TitleProperties = customData.ToList("emp_id_no,office_id");
                    break;

                // ROLE_DEFINITION and USER_ACCESS both get "User Roles" and "User Role". Their
                // columns differ: role_id and title here, emp_id_no and office_id there.
                case "ROLE_DEFINITION":
                    customData.CollectionTitle = "User Roles";
                    customData.ObjectTitle = "User Role";
                    customData.SelectionProperties = customData.ToList("role_id,title");
                    customData.TitleProperties = customData.ToList("role_id,title");
                    break;

                // Category codes select three names and title with cat_code alone. REAL_PRO also
                // selects cat_code.
                case "RP_CATCODES":
                    customData.CollectionTitle = "Real Property Codes";
                    customData.ObjectTitle = "Real Property Codes";
                    customData.SelectionProperties = customData.ToList("cat_code,short_title,descr");
                    customData.TitleProperties = customData.ToList("cat_code");
                    break;

                // RP_FUND_ORG and RP_FUND_SOURCE share the identical titles "Real Property
                // Funding" for both collection and object. Only TableName tells their records
                // apart.
                case "RP_FUND_ORG":
                    customData.CollectionTitle = "Real Property Funding";
                    customData.ObjectTitle = "Real Property Funding";
                    customData.SelectionProperties = customData.ToList("org_code,descr");
                    customData.TitleProperties = customData.ToList("org_code");
                    break;

                case "RP_FUND_SOURCE":
                    customData.CollectionTitle = "Real Property Funding";
                    customData.ObjectTitle = "Real Property Funding";
                    customData.SelectionProperties = customData.ToList("source_code,abbreviation,descr");
                    customData.TitleProperties = customData.ToList("source_code,abbreviation");
                    break;

                // Interest codes select interest_code, official_abbr and descr and title with the
                // first two.
                case "RP_INTEREST_CODES":
                    customData.CollectionTitle = "Real Property Interest Codes";
                    customData.ObjectTitle = "Real Property Interest Code";
                    customData.SelectionProperties = customData.ToList("interest_code,official_abbr,descr");
                    customData.TitleProperties = customData.ToList("interest_code,official_abbr");
                    break;

                // Receipt voucher items select line_item_no, net_amt and budget_rate_id and title
                // with the first two.
                case "RV_LINE_ITEMS":
                    customData.CollectionTitle = "Receipt Voucher Items";
                    customData.ObjectTitle = "Receipt Voucher Item";
                    customData.SelectionProperties = customData.ToList("line_item_no,net_amt,budget_rate_id");
                    customData.TitleProperties = customData.ToList("line_item_no,net_amt");
                    break;

                #endregion R

                #region S

                // Equipment items pass the same three names, serial, run_hours and ds, to both
                // calls.
                case "SAFE_CK":
                    customData.CollectionTitle = "Equipment Items";
                    customData.ObjectTitle = "Equipment Item";
                    customData.SelectionProperties = customData.ToList("serial,run_hours,ds");
                    customData.TitleProperties = customData.ToList("serial,run_hours,ds");
                    break;

                // Safety exposures select five names and title with year_month and ktr_status.
                // SAFETY_EXPOSURE_HOURS below uses year_month and hours for both lists.
                case "SAFETY_EXPOSURE":
                    customData.CollectionTitle = "Safety Exposures";
                    customData.ObjectTitle = "Safety Exposure";
                    customData.SelectionProperties = customData.ToList("year_month,ktr_status,gov_status,gov_remarks,submitter");
                    customData.TitleProperties = customData.ToList("year_month,ktr_status");
                    break;

                case "SAFETY_EXPOSURE_HOURS":
                    customData.CollectionTitle = "Safety Exposure Hours";
                    customData.ObjectTitle = "Safety Exposure Hours";
                    customData.SelectionProperties = customData.ToList("year_month,hours");
                    customData.TitleProperties = customData.ToList("year_month,hours");
                    break;

                // Schedule information selects four names and titles with date_posted and
                // first_month.
                case "SCHEDULE_INFO":
                    customData.CollectionTitle = "Schedule Information";
                    customData.ObjectTitle = "Schedule Information";
                    customData.SelectionProperties = customData.ToList("date_posted,first_month,last_month,sch_prog_per");
                    customData.TitleProperties = customData.ToList("date_posted,first_month");
                    break;

                // S-curve templates select three names and title with scurve_id and scurve_title.
                case "SCURVE_TEMPLATE":
                    customData.CollectionTitle = "S Curve Templates";
                    customData.ObjectTitle = "S Curve Template";
                    customData.SelectionProperties = customData.ToList("scurve_id,scurve_title,remarks");
                    customData.TitleProperties = customData.ToList("scurve_id,scurve_title");
                    break;

                // Government attachments select five names and title with ser_id and title.
                // SER_LOG uses the same title string.
                case "SER_ATTACH":
                    customData.CollectionTitle = "Government Attachments";
                    customData.ObjectTitle = "Government Attachments";
                    customData.SelectionProperties = customData.ToList("ser_id,title,filename,description,attachment");
                    customData.TitleProperties = customData.ToList("ser_id,title");
                    break;

                // Letter information selects ser_id and ser_ans and titles with ser_id.
                case "SER_LINK":
                    customData.CollectionTitle = "Letter Information";
                    customData.ObjectTitle = "Letter Information";
                    customData.SelectionProperties = customData.ToList("ser_id,ser_ans");
                    customData.TitleProperties = customData.ToList("ser_id");
                    break;

                case "SER_LOG":
                    customData.CollectionTitle = "Correspondence Log";
                    customData.ObjectTitle = "Correspondence Log";
                    customData.SelectionProperties = customData.ToList("ser_id,title,sent,completed");
                    customData.TitleProperties = customData.ToList("ser_id,title");
                    break;

                // SPEC_SEC, SPEC_SEC_04 and SPEC_SEC_CONTRACT all get "Specification Sections" and
                // "Specification Section". The first two also pass identical column strings, so
                // only TableName separates their records.
                case "SPEC_SEC":
                    customData.CollectionTitle = "Specification Sections";
                    customData.ObjectTitle = "Specification Section";
                    customData.SelectionProperties = customData.ToList("section,sect_name");
                    customData.TitleProperties = customData.ToList("section,sect_name");
                    break;

                case "SPEC_SEC_04":
                    customData.CollectionTitle = "Specification Sections";
                    customData.ObjectTitle = "Specification Section";
                    customData.SelectionProperties = customData.ToList("section,sect_name");
                    customData.TitleProperties = customData.ToList("section,sect_name");
                    break;

                // The contract variant differs from the other specification tables in its column
                // names. It uses sec_name rather than sect_name and adds sec_type to the
                // selection.
                case "SPEC_SEC_CONTRACT":
                    customData.CollectionTitle = "Specification Sections";
                    customData.ObjectTitle = "Specification Section";
                    customData.SelectionProperties = customData.ToList("section,sec_name,sec_type");
                    customData.TitleProperties = customData.ToList("section,sec_name");
                    break;

                // UFGS sections select section, sect_name and last_updated and title with section
                // alone.
                case "SPEC_SEC_UFGS_UPDATES":
                    customData.CollectionTitle = "UFGS Specification Sections";
                    customData.ObjectTitle = "UFGS Specification Section";
                    customData.SelectionProperties = customData.ToList("section,sect_name,last_updated");
                    customData.TitleProperties = customData.ToList("section");
                    break;

                // Submittal history selects six names and titles with section and transmital, the
                // second and third.
                case "SRPART":
                    customData.CollectionTitle = "Submittal History";
                    customData.ObjectTitle = "Submittal History";
                    customData.SelectionProperties = customData.ToList("item,section,transmital,id,flstatus,ds");
                    customData.TitleProperties = customData.ToList("section,transmital");
                    break;

                // Staff members list full_name before emp_id_no and title with full_name only.
                case "STAFF":
                    customData.CollectionTitle = "Staff Members";
                    customData.ObjectTitle = "Staff Member";
                    customData.SelectionProperties = customData.ToList("full_name,emp_id_no");
                    customData.TitleProperties = customData.ToList("full_name");
                    break;

                // Signature blocks select emp_id_no, title and name and title with emp_id_no and
                // name, the first and third.
                case "STAFF_SBLOCK":
                    customData.CollectionTitle = "Signature Blocks";
                    customData.ObjectTitle = "Signature Block";
                    customData.SelectionProperties = customData.ToList("emp_id_no,title,name");
                    customData.TitleProperties = customData.ToList("emp_id_no,name");
                    break;

                // Standard memo text selects ds, ds_type and statement and titles with the first
                // two.
                case "STANDARDTEXT":
                    customData.CollectionTitle = "Standard Memo Text";
                    customData.ObjectTitle = "Standard Memo Text";
                    customData.SelectionProperties = customData.ToList("ds,ds_type,statement");
                    customData.TitleProperties = customData.ToList("ds,ds_type");
                    break;

                // Status codes select code and description and title with code. SUBMIT_CODE below
                // selects code with code_ds and code_status.
                case "STATUS_CODES":
                    customData.CollectionTitle = "Status Codes";
                    customData.ObjectTitle = "Status Code";
                    customData.SelectionProperties = customData.ToList("code,description");
                    customData.TitleProperties = customData.ToList("code");
                    break;

                // Secondary reviewers select section, transmital, item and reviewer but title with
                // reviewer alone, the last selection name.
                case "SUB_REVIEWER":
                    customData.CollectionTitle = "Secondary Reviewers";
                    customData.ObjectTitle = "Secondary Reviewer";
                    customData.SelectionProperties = customData.ToList("section,transmital,item,reviewer");
                    customData.TitleProperties = customData.ToList("reviewer");
                    break;

                // Subcontractor pay history selects four names and titles with inv_no and
                // ktr_code.
                case "SUBCONTRACTOR_PAY_HISTORY":
                    customData.CollectionTitle = "Subcontractor Pay History";
                    customData.ObjectTitle = "Subcontractor Pay History";
                    customData.SelectionProperties = customData.ToList("inv_no,ktr_code,payment,prev_payment");
                    customData.TitleProperties = customData.ToList("inv_no,ktr_code");
                    break;

                // Submittal items select five names and title with section and item. TYPES further
                // down also selects sdno.
                case "SUBMIT":
                    customData.CollectionTitle = "Submittal Items";
                    customData.ObjectTitle = "Submittal Item";
                    customData.SelectionProperties = customData.ToList("section,item,flstatus,sdno,ds");
                    customData.TitleProperties = customData.ToList("section,item");
                    break;

                case "SUBMIT_CODE":
                    customData.CollectionTitle = "Submittal Codes";
                    customData.ObjectTitle = "Submittal Code";
                    customData.SelectionProperties = customData.ToList("code,code_ds,code_status");
                    customData.TitleProperties = customData.ToList("code,code_ds");
                    break;

                #endregion S

                #region T

                // TRADE_LABOR shares LABORATE's titles and selects trade_id and labor_id, titling
                // with trade_id.
                case "TRADE_LABOR":
                    customData.CollectionTitle = "Labor Classifications";
                    customData.ObjectTitle = "Labor Classification";
                    customData.SelectionProperties = customData.ToList("trade_id,labor_id");
                    customData.TitleProperties = customData.ToList("trade_id");
                    break;

                // Transmittals select five names and title with transmital alone, the fourth
                // selection name.
                case "TRANSMIT":
                    customData.CollectionTitle = "Transmittals";
                    customData.ObjectTitle = "Transmittal";
                    customData.SelectionProperties = customData.ToList("gov_status,register,section,transmital,completed");
                    customData.TitleProperties = customData.ToList("transmital");
                    break;

                // Transmittal offices select office_id, register, section and transmital and title
                // with office_id.
                case "TRANSMIT_OFFICES":
                    customData.CollectionTitle = "Transmittal Offices";
                    customData.ObjectTitle = "Transmittal Office";
                    customData.SelectionProperties = customData.ToList("office_id,register,section,transmital");
                    customData.TitleProperties = customData.ToList("office_id");
                    break;

                // Transmittal remarks select created, section, transmital and remarks and title
                // with the last two.
                case "TRANSMIT_REMARKS":
                    customData.CollectionTitle = "Transmittal Remarks";
                    customData.ObjectTitle = "Transmittal Remark";
                    customData.SelectionProperties = customData.ToList("created,section,transmital,remarks");
                    customData.TitleProperties = customData.ToList("transmital,remarks");
                    break;

                // Contractor remarks select four names and title with the first three, register,
                // section and transmital.
                case "TRANSMIT_REMARKS_CONTRACTOR":
                    customData.CollectionTitle = "Contractor Transmittal Remarks";
                    customData.ObjectTitle = "Contractor Transmittal Remark";
                    customData.SelectionProperties = customData.ToList("register,section,transmital,remarks");
                    customData.TitleProperties = customData.ToList("register,section,transmital");
                    break;

                // Secondary remarks select section, transmital and remarks and title with the
                // first two.
                case "TRANSMIT_REMARKS_SEC":
                    customData.CollectionTitle = "Secondary Transmittal Remarks";
                    customData.ObjectTitle = "Secondary Transmittal Remark";
                    customData.SelectionProperties = customData.ToList("section,transmital,remarks");
                    customData.TitleProperties = customData.ToList("section,transmital");
                    break;

                // Submittal types select sdno and types and title with sdno. Collection and object
                // titles are both "Submittal Types".
                case "TYPES":
                    customData.CollectionTitle = "Submittal Types";
                    customData.ObjectTitle = "Submittal Types";
                    customData.SelectionProperties = customData.ToList("sdno,types");
                    customData.TitleProperties = customData.ToList("sdno");
                    break;

                #endregion T

                #region U

                // UNITS shares FORM1354_UNITS's titles and selection string but titles with both
                // unit_id and unit_ds.
                case "UNITS":
                    customData.CollectionTitle = "CLIN Units of Measure";
                    customData.ObjectTitle = "CLIN Unit of Measure";
                    customData.SelectionProperties = customData.ToList("unit_id,unit_ds");
                    customData.TitleProperties = customData.ToList("unit_id,unit_ds");
                    break;

                // User access selects four names and titles with emp_id_no and office_id.
                case "USER_ACCESS":
                    customData.CollectionTitle = "User Roles";
                    customData.ObjectTitle = "User Role";
                    customData.SelectionProperties = customData.ToList("emp_id_no,office_id,role_id,ua_code");
                    customData.TitleProperties = customData.ToList("emp_id_no,office_id");
                    break;

                // User-defined fields select udf_name and description and title with udf_name,
                // matching CONTRACT_FIELDS_DATA's title string.
                case "USER_DEFINED_FIELDS":
                    customData.CollectionTitle = "User Defined Fields";
                    customData.ObjectTitle = "User Defined Field";
                    customData.SelectionProperties = customData.ToList("udf_name,description");
                    customData.TitleProperties = customData.ToList("udf_name");
                    break;

                #endregion U

                #region W

                // Warranty attendees select warattend_id, attend_name and war_id and title with
                // the first two.
                case "WARRANTY_ATTENDEE":
                    customData.CollectionTitle = "Warranty Inspection Attendees";
                    customData.ObjectTitle = "Warranty Inspection Attendee";
                    customData.SelectionProperties = customData.ToList("warattend_id,attend_name,war_id");
                    customData.TitleProperties = customData.ToList("warattend_id,attend_name");
                    break;

                // Warranty facilities select four names and title with facility_id and
                // facility_title.
                case "WARRANTY_FACILITY":
                    customData.CollectionTitle = "Warranty Facilities";
                    customData.ObjectTitle = "Warranty Facility";
                    customData.SelectionProperties = customData.ToList("facility_id,facility_title,facility_desc,war_period_months");
                    customData.TitleProperties = customData.ToList("facility_id,facility_title");
                    break;

                // Inspections select war_id, phase_id and facility_id and title with war_id alone.
                // WARRANTY_INSPECTION_ITEMS below selects war_id second.
                case "WARRANTY_INSPECTION":
                    customData.CollectionTitle = "Warranty Inspections";
                    customData.ObjectTitle = "Warranty Inspection";
                    customData.SelectionProperties = customData.ToList("war_id,phase_id,facility_id");
                    customData.TitleProperties = customData.ToList("war_id");
                    break;

                // Inspection items use waritem_id then war_id for both lists. WARRANTY_ITEM titles
                // with waritem_id and ds.
                case "WARRANTY_INSPECTION_ITEMS":
                    customData.CollectionTitle = "Warranty Inspection Items";
                    customData.ObjectTitle = "Warranty Inspection Item";
                    customData.SelectionProperties = customData.ToList("waritem_id,war_id");
                    customData.TitleProperties = customData.ToList("waritem_id,war_id");
                    break;

                case "WARRANTY_ITEM":
                    customData.CollectionTitle = "Warranty Item";
                    customData.ObjectTitle = "Warranty Item";
                    customData.SelectionProperties = customData.ToList("waritem_id,status,ds,location");
                    customData.TitleProperties = customData.ToList("waritem_id,ds");
                    break;

                // The work structure selects three names and titles with p2_wbs_short_name and
                // wbs_id.
                case "WBS":
                    customData.CollectionTitle = "P2 Work Structure";
                    customData.ObjectTitle = "P2 Work Structure";
                    customData.SelectionProperties = customData.ToList("p2_wbs_short_name,wbs_id,delay_code");
                    customData.TitleProperties = customData.ToList("p2_wbs_short_name,wbs_id");
                    break;

                // Weather delays select date_completed, first_of_month and status and title with
                // the first two.
                case "WEATHER_DELAY_MONTH":
                    customData.CollectionTitle = "Weather Delays";
                    customData.ObjectTitle = "Weather Delays";
                    customData.SelectionProperties = customData.ToList("date_completed,first_of_month,status");
                    customData.TitleProperties = customData.ToList("date_completed,first_of_month");
                    break;

                // Document templates select author, ds and document and title with the first two.
                case "WORD01":
                    customData.CollectionTitle = "Word Document Templates";
                    customData.ObjectTitle = "Word Document Templates";
                    customData.SelectionProperties = customData.ToList("author,ds,document");
                    customData.TitleProperties = customData.ToList("author,ds");
                    break;

                // Work type links select four names and title with check_no and work_no. WORKTYPE
                // below titles with work_no and work_ds.
                case "WORK_CK":
                    customData.CollectionTitle = "Work Type Links";
                    customData.ObjectTitle = "Work Type Link";
                    customData.SelectionProperties = customData.ToList("check_no,work_no,check_type,level_no");
                    customData.TitleProperties = customData.ToList("check_no,work_no");
                    break;

                // Work items select wi_code, wi_desc and wi_name and title with the first two.
                case "WORK_ITEM":
                    customData.CollectionTitle = "Work Items";
                    customData.ObjectTitle = "Work Item";
                    customData.SelectionProperties = customData.ToList("wi_code,wi_desc,wi_name");
                    customData.TitleProperties = customData.ToList("wi_code,wi_desc");
                    break;

                case "WORKTYPE":
                    customData.CollectionTitle = "Work Types";
                    customData.ObjectTitle = "Work Type";
                    customData.SelectionProperties = customData.ToList("work_no,work_ds");
                    customData.TitleProperties = customData.ToList("work_no,work_ds");
                    break;

                    #endregion W

                // ACCIDENT breaks without assigning anything, so its record matches one for a name
                // with no case at all: only TableName is set here. The label sits outside the
                // alphabetical regions, which has no effect because case order does not change
                // which case matches.
                case "ACCIDENT":
                    break;
            }

            // The record returned always has TableName set. The titles and property lists are
            // filled only when a case above assigned them.
            return customData;
        }
    }
}
