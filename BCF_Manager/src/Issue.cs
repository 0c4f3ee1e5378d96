/*
 * Plain data for one issue, filled by the host implementation during ImportIssues and then handed
 * to AddIssues. Text fields default to empty strings and list fields to empty lists, so none of
 * them is null unless reassigned. The uint selections default to 0, while the int selections
 * default to -1.
 */
using System.Collections.Generic;

namespace BCF_Manager
{
    public class Issue
    {
        public string title = "";
        public string description = "";
        public uint typeIndex = 0;    // index
        public uint statusIndex = 0;    // index
        public uint assignedToIndex = 0;    // index
        public List<uint> labelIndexes = new List<uint>();    // indexes
        public uint customSelect1 = 0;    // index
        public uint customSelect2 = 0;    // index
        public int areaIndex = -1;    // index or -1
        public int milestoneIndex = -1;    // index or -1
        public int priorityIndex = -1;    // index or -1
        public int visibilityIndex = -1;    // index or -1
        public string customText1 = "";
        public string customText2 = "";
        public string clashId = "";

        public List<Comment> comments = new List<Comment>();
    }
}
