/*
 * Pairs one policy with a list of extra key/text entries, both created by the constructor so a new
 * item starts with neither null.
 */
using System.Collections.Generic;
using Common.com.BrateNix.Lic.V1;

namespace WinUI.Classes.PolicyListUIBO
{
    public class DataItem
    {
        public DataItem()
        {
            Policy = new Policy();
            ExtraItems =
                new List<KeyValuePair<ExtraItemKey, string>>();
        }

        public Policy Policy { get; set; }

        /// <summary>
        /// A list of pairs rather than a dictionary, so the same key may appear more than once.
        /// </summary>
        public List<KeyValuePair<ExtraItemKey, string>> ExtraItems
        { get; set; }
    }


}
