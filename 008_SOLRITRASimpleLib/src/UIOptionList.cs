/*
 * Holds UI choices as code/title pairs, kept in insertion order for enumeration and index access
 * and also keyed by code for lookup. Every Add writes the item to an ordered list, a code
 * dictionary and a title list, and Clear empties all three together.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace SOLRITRA.SimpleLib
{
    public class UIOptionListItem
    {
        public UIOptionListItem(string Code, string Title)
        {
            this.Code = Code;
            this.Title = Title;
        }
        public string Code { get; set; }
        public string Title { get; set; }
    }

    public class UIOptionList : IEnumerable<UIOptionListItem>
    {
        private Dictionary<string, UIOptionListItem> optionDictionary = new Dictionary<string, UIOptionListItem>();
        private List<UIOptionListItem> optionList = new List<UIOptionListItem>();
        /// <summary>
        /// Returns the live internal list, so changes made through it bypass the code dictionary
        /// and the title list.
        /// </summary>
        public List<UIOptionListItem> OptionList() { return optionList; }

        private List<string> titleList = new List<string>();
        public string Title { get; set; }

        public UIOptionList()
        {
        }

        public UIOptionList(IEnumerable<UIOptionListItem> optionListItems)
        {
            foreach (UIOptionListItem asOption in optionListItems)
            {
                Add (asOption);
            }

        }

        /// <summary>
        /// Behaves like the general constructor; this overload is chosen for sorted input and keeps
        /// the sorted order.
        /// </summary>
        public UIOptionList(IOrderedEnumerable<UIOptionListItem> optionListItems)
        {
            foreach (UIOptionListItem asOption in optionListItems)
            {
                Add(asOption);
            }

        }
        
        public int IndexOf(UIOptionListItem item)
        { 
            return optionList.IndexOf(item);
        }

        /// <summary>
        /// The ordered list receives the item before the dictionary does, so a null or repeated
        /// Code makes the dictionary throw after the list already holds the item.
        /// </summary>
        public void Add(UIOptionListItem option)
        {
            optionList.Add(option);
            this.optionDictionary.Add(option.Code, option);
            titleList.Add(option.Title);
        }

        public void Add(string optionCode, string optionTitle)
        {
            UIOptionListItem option = new UIOptionListItem(optionCode, optionTitle);
            this.Add(option);
        }

        public bool ContainsKey(String code)
        {
            return optionDictionary.ContainsKey(code);
        }

        /// <summary>
        /// returns status option for a code.
        /// </summary>
        public string TitleOf(string code)
        {
            // An unknown code gives an empty string rather than the indexer's
            // KeyNotFoundException; a null code throws from the dictionary.
            if (this.ContainsKey(code))
            { return this[code].Title; }
            return "";
        }

        /// <summary>
        /// Throws KeyNotFoundException for a code that was never added.
        /// </summary>
        public UIOptionListItem this[string code]
        {
            get { return optionDictionary[code]; }
        }

        public UIOptionListItem this[int index]
        {
            get { return optionList[index]; }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return optionList.GetEnumerator();
        }

        public IEnumerator<UIOptionListItem> GetEnumerator()
        {
            return optionList.GetEnumerator();
        }

        public void Clear()
        {
            optionList.Clear();
            optionDictionary.Clear();
            titleList.Clear();
        }
                
        public int Count { get { return optionList.Count(); } }


        /// <summary>
        /// Live list of titles in insertion order, one per added item, with duplicates kept.
        /// </summary>
        public List<string> TitleList() 
        {
            return titleList;
        }
    }
}
