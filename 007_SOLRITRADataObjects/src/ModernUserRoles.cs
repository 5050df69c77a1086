/*
 * Holds two fixed role tables, GovRoles and KTRRoles, each mapping a role title to a string made
 * only of the letters X, W and R. Each property builds a new dictionary from literals every time
 * it is read, so there is no shared state and no call order to keep.
 */
using System.Collections.Generic;

namespace SOLRITRA.DataObjects
{
    /// <summary>
    /// The class has no fields, so nothing is cached between reads and every read repeats the full
    /// build.
    /// </summary>
    public static class ModernUserRoles
    {
        #region GovRoles
        /// <summary>
        /// Keys are display titles with spaces, slashes and apostrophes in them. The default
        /// comparer is ordinal and case-sensitive, so "Auditor" is found but "auditor" is not: the
        /// indexer throws KeyNotFoundException and TryGetValue returns false.
        /// </summary>
        public static Dictionary<string, string> GovRoles
        {
            // Each read returns a separate 26-entry dictionary. Adding a role or editing a string
            // in one result does not change what the next read returns, so a caller that reads in
            // a loop can keep one result instead of rebuilding it.
            get
            {
                // The collection initializer calls Add for every pair, so a repeated title would
                // throw ArgumentException on every read instead of replacing the first entry. Some
                // titles share the same string (District Leadership, Division/MC Leadership and
                // HQUSACE, for example), so a string cannot be mapped back to a single title. Only
                // the letters are stored here; nothing in this class reads them.
                return new Dictionary<string, string>
                           {
                               {
                                   "Administrative Contracting Officer", // ROLE           
                                   "XXXXXXXXXXWWWXWWWWWWWWWWWWXXWWWWWWWWWXXWWWWWWWWWWWXWWWWWWWWWWWWXWXXXXWXWWXWXWWWWXXWWWWWXWXWWWWWWXXWWRX"
                                   }, // PERMS
                               {
                                   "Area Engineer", // ROLE          
                                   "XXXXXXXXXXWWWXWWWRRWWWWWRRXXRWWWRWWWWXXWWWWWWWWWWWXWWWWWWWWWWWXXWXXXXWXWWXWXWWWRXXWWRWWXWXWRRWWWXXWRRX"
                                   }, // PERMS
                               {
                                   "Auditor", // ROLE                         
                                   "XXXXXXXXXXRRRXRRRRRRRRRRRRXXRRRRRRRRRXXRRRRRRRRRRRXRRRRRRRRRRRRXRXXXXRXRXXRXRRRRXXRRRRRXRXRRRRRRXXXXXX"
                                   }, // PERMS
                               {
                                   "Budget Analyst", // ROLE                    
                                   "XXXXXXXXXXRRRXRRRRRRRRRRWWXXWWWRRWWRWXXRRRRRRRRRRRXRRRRRRRRRRRRXWXXXXRXRRXRXRRRRXXRRRRRXWXRRRRRRXXXXRX"
                                   }, // PERMS
                               {
                                   "Construction Admin Assistant", // ROLE      
                                   "XXXXXXXXXXRRRXWWWRRRRWWWRRXXRRRRRWWWRXXWWWWWWWWWWWXWRRRRRWWWWWXXRXXXXWXWWXRXWWWRXXWWRRRXRXWXRXRRXXXRXX"
                                   }, // PERMS
                               {
                                   "Construction Representative/Quality Assurance Representative/Engineering Tech",
                                   "XXXXXXXXXXRWWXWRWRRWWWWWRRXXRRRRRRRRRXXWWWWWWWWWWWXWRRRRRRRRWWRXRXXXXRXRRXWXWWRRXXWWRRRXWXWRRWRWXXWRRX"
                                   }, // PERMS
                               {
                                   "Construction Support Contractor", // ROLE       
                                   "XXXXXXXXXXRRRXWRWRRWWWWWRRXXRRRRRWWRRXXWWWWWWWWWWWXWRRRRRWWRRWXXRXXXXRXWWXWXWWWRXXWWRWRXWXRRRRRRXXXRRX"
                                   }, // PERMS
                               {
                                   "Contract Admin Support", // ROLE             
                                   "XXXXXXXXXXWWWXWWWWWWWWWWWWXXWWWWWWWWWXXWWWWWWWWWWWXWWWWWWWWWWWWXWXXXXWXWWXWXWWWWXXWWWWWXWXWWWWWWXXXWRX"
                                   }, // PERMS
                               {
                                   "Contracting Officer's Representative", // ROLE
                                   "XXXXXXXXXXWWWXWWWWWWWWWWWWXXWWWWWWWWWXXWWWWWWWWWWWXWWWWWWWWWWWWXWXXXXWXWWXWXWWWWXXWWWWWXWXWWWWWWXXWWRX"
                                   }, // PERMS
                               {
                                   "Contracting Specialist", // ROLE                
                                   "XXXXXXXXXXRRWXWWRRRRRRRRRWXXRRRRRWWWWXXRRRRRRRRRRRXRRRRRRRRRRRRXRXXXXRXRRXRXRRWRXXRRRRRXWXRRRRRRXXXXXX"
                                   }, // PERMS
                               {
                                   "Cost Engineer", // ROLE                        
                                   "XXXXXXXXXXRRRXRRRRRRRRRRRRXXRRRRRRRRRXXRRRRRRRRRRRXRRRRRRRRRRRRXRXXXXRXRRXRXRRRRXXRRRRRXRXRRRRRRXXXXXX"
                                   }, // PERMS
                               {
                                   "Design Support Contractor", // ROLE          
                                   "XXXXXXXXXXRXXXXXWRRRRXXXXXXXXXXXXRXXXXXXXXXXXXXRWRXRXXXXXRWXXRXXXXXXXRXXXXXXXXRXXXXXXXXXXXXXXRRRXXXXXX"
                                   }, // PERMS
                               {
                                   "District Leadership", // ROLE                
                                   "XXXXXXXXXXRRRXRRRRRRRRRRRRXXRRRRRRRRRXXRRRRRRRRRRRXRRRRRRRRRRRRXRXXXXRXRRXRXRRRRXXRRRRRXRXRRRRRRXRXRRX"
                                   }, // PERMS
                               {
                                   "District RMS Admin", // ROLE                   
                                   "XXXXXXXXXXWWWXWWWWWWWWWWWWXXWWWWWWWWWXXWWWWWWWWWWWXWWWWWWWWWWWWXWXXXXWXWWXWXWWWWXXWWWWWXWXWWWWWWXWWWWX"
                                   }, // PERMS
                               {
                                   "Division/MC Leadership", // ROLE             
                                   "XXXXXXXXXXRRRXRRRRRRRRRRRRXXRRRRRRRRRXXRRRRRRRRRRRXRRRRRRRRRRRRXRXXXXRXRRXRXRRRRXXRRRRRXRXRRRRRRXRXRRX"
                                   }, // PERMS
                               {
                                   "HQUSACE", // ROLE                            
                                   "XXXXXXXXXXRRRXRRRRRRRRRRRRXXRRRRRRRRRXXRRRRRRRRRRRXRRRRRRRRRRRRXRXXXXRXRRXRXRRRRXXRRRRRXRXRRRRRRXRXRRX"
                                   }, // PERMS
                               {
                                   "Office of Counsel", // ROLE                 
                                   "XXXXXXXXXXRRRXRRRRRRRRRRRRXXRRRRRRRRRXXRRRRRRRRRRRXRRRRRRRRRRRRXRXXXXRXRRXRXRRRRXXRRRWRXRXRRRRRRXXXXXX"
                                   }, // PERMS
                               {
                                   "Procuring Contracting Officer", // ROLE        
                                   "XXXXXXXXXXWWWXWWWRRRRRRWWWXXWWWWWWWWRXXRRRRRRRRRRRXWWRRRRRRRRRWXRXXXXRXRRXRXRRWRXXRRWWWXWXRRRRRRXXXXXX"
                                   }, // PERMS
                               {
                                   "Project Engineer", // ROLE                    
                                   "XXXXXXXXXXWWWXWWWRRWWWWWRRXXRWWWRWWWWXXWWWWWWWWWWWXWWWWWWWWWWWXXWXXXXWXWWXWXWWWRXXWWRWWXWXWRRWWWXXXRRX"
                                   }, // PERMS
                               {
                                   "Project Manager", // ROLE                    
                                   "XXXXXXXXXXRRRXWRWRRRRRRRRRXXRRRRRRRRRXXRRRRRRRRRWRXRRRRRRRWRRRRXRXXXXRXRRXRXRRRRXXRRRRRXRXRWWRRRXXXXXX"
                                   }, // PERMS
                               {
                                   "Project Stakeholder", // ROLE               
                                   "XXXXXXXXXXXXXXXXWRXXXXXXXXXXXXXXXXXXXXXXXXXXXXXRWXXRXXXXXXXXXXXXXXXXXXXXXXXXXXRXXXXXXXXXXXXXXXXXXXXXXX"
                                   }, // PERMS
                               {
                                   "Read Only - Sentinel Security Stakeholder", // ROLE
                                   "XXXXXXXXXXRXXXRXRRXXXXXXXXXXXXXXXRXXXXXRXXXXRXXRRXXXXXXXXXXXXXXXXXXXXXXXXXXXXXRXXXXXXXXXXXXXXXXXXXXXXX"
                                   }, // PERMS
                               {
                                   "Resident Engineer", // ROLE                 
                                   "XXXXXXXXXXWWWXWWWRRWWWWWRRXXRWWWRWWWWXXWWWWWWWWWWWXWWWWWWWWWWWXXWXXXXWXWWXWXWWWRXXWWRWWXWXWRRWWWXXWRRX"
                                   }, // PERMS
                               {
                                   "Safety Specialist", // ROLE                    
                                   "XXXXXXXXXXRRRXRRRRRRRRRRRRXXRRRRRRRRRXXRRRRRRRRRWRXRRRRRRRRRRRRXRXXXXRXRRXRXRRRRXXWRRRRXRXRRRRRRXXRXXX"
                                   }, // PERMS
                               {
                                   "Scheduler", // ROLE                          
                                   "XXXXXXXXXXRRRXRRRRRRRRRRRRXXRRRRRRRRRXXWRRRRRRRWWWXRRRRRRRRRRRRXRXXXXWXWWXRXRRWRXXRRRRRXRXRWRRRRXXXRXX"
                                   }, // PERMS
                               {
                                   "Tech/SME/Engineering", // ROLE                 
                                   "XXXXXXXXXXRRRXRRWRRRRRRWRRXXRRRRRRRRRXXWWWWWWWWWWWXWRRRRRRWRRRRXRXXXXRXRRXRXRRWRXXRRRRRXRXRRRRRRXXXXXX"
                                   }, // PERMS
                           };
            }
        }
        #endregion

        #region KTRRoles
        /// <summary>
        /// Six entries built the same way as GovRoles, with a new dictionary on each read. "Project
        /// Manager" also appears in GovRoles with a different string, so its value depends on which
        /// table a caller looks up.
        /// </summary>
        public static Dictionary<string, string> KTRRoles
        {
            get
            {
                // Field Staff and Superintendent have identical strings, so as in GovRoles the
                // mapping from title to string is not one-to-one.
                return new Dictionary<string, string>
                           {
                               {
                                   "Administrator", // Role
                                   "XXXXXXXXXXRXXXWWWXXWWWWXXXXXXXRRRXXXXXXXXXRXRRRRRWXRXXRXRWXXXWXXXXXXXRXRRXXXRRXXXXRRXXXXXXXXXRXXXWWWXX"
                                   }, // PERMS
                               {
                                   "Field Staff", // ROLE
                                   "XXXXXXXXXXRXXXWRWXXRWWWXXXXXXXWWWXXXXXXXXXWXWWWWWWXWXXWXWWXXXWXXXXXXXWXWWXXXWWXXXXWWXXXXXXXXXRXXXXWWXX"
                                   }, // PERMS
                               {
                                   "Project Manager", // ROLE
                                   "XXXXXXXXXXRXXXWWWXXWWWWXXXXXXXWWWXXXXXXXXXWXWWWWWWXWXXWXWWXXXWXXXXXXXWXWWXXXWWXXXXWWXXXXXXXXXRXXXXWWXX"
                                   }, // PERMS
                               {
                                   "Quality Control Manager", // ROLE
                                   "XXXXXXXXXXRXXXWRWXXRRRRXXXXXXXWWWXXXXXXXXXWXWWWWWWXWXXWXWWXXXWXXXXXXXWXWWXXXWWXXXXWWXXXXXXXXXRXXXXRWXX"
                                   }, // PERMS
                               {
                                   "Site Safety & Health Officer", // ROLE
                                   "XXXXXXXXXXRXXXRRWXXRRRRXXXXXXXRRRXXXXXXXXXWXWWWWWWXWXXRXRRXXXWXXXXXXXRXRRXXXWWXXXXWWXXXXXXXXXRXXXXRWXX"
                                   }, // PERMS
                               {
                                   "Superintendent", // ROLE
                                   "XXXXXXXXXXRXXXWRWXXRWWWXXXXXXXWWWXXXXXXXXXWXWWWWWWXWXXWXWWXXXWXXXXXXXWXWWXXXWWXXXXWWXXXXXXXXXRXXXXWWXX"
                                   } // PERMS
                           };
            }
        }
        #endregion
    }
}
