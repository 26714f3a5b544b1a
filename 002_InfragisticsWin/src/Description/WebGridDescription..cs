/*
 * Describes the client grid component as a settable Description layered on the grid base directive
 * description, adding grouping state, group templates, data references and two event references.
 * Every property follows one pattern: a private field, a ClientName attribute giving the
 * client-side name, and a setter that stores the value and calls MarkDirty with the C# property
 * name. The setters make no equality check and do no validation.
 */
using System.CodeDom;
using System;

using Infragistics.Portable.Runtime;



namespace Infragistics.Win.Description
{
    [DontHideAttribute]
    [DontObfuscateAttribute]
    public class WebGridDescription : WebGridBaseDirectiveDescription
    {
        public override string Type { get { return "WebGrid"; } }

        public WebGridDescription()
        {

        }
        /// <summary>
        /// GroupsExpanded, HideGroupedColumns and ShowGroupArea stay false, the bool default, until
        /// set.
        /// </summary>
        private bool _groupsExpanded;
        [ClientName("groupsExpanded")]
        public bool GroupsExpanded { get { return _groupsExpanded; } set { _groupsExpanded = value; MarkDirty("GroupsExpanded"); } }


        /// <summary>
        /// Template properties hold string references, not templates, and nothing here checks that
        /// a reference resolves.
        /// </summary>
        private string _dropAreaTemplateRef;
        [ClientName("dropAreaTemplateRef")]
        public string DropAreaTemplateRef { get { return _dropAreaTemplateRef; } set { _dropAreaTemplateRef = value; MarkDirty("DropAreaTemplateRef"); } }


        private string _detailTemplateRef;
        [ClientName("detailTemplateRef")]
        public string DetailTemplateRef { get { return _detailTemplateRef; } set { _detailTemplateRef = value; MarkDirty("DetailTemplateRef"); } }


        private string _id;
        [ClientName("id")]
        public string Id { get { return _id; } set { _id = value; MarkDirty("Id"); } }


        /// <summary>
        /// Array properties keep the caller's array reference. Changing its elements afterwards
        /// does not call MarkDirty, so only reassigning the property marks it.
        /// </summary>
        private WebGroupByRecordDescription[] _groupsRecords;
        [ClientName("groupsRecords")]
        public WebGroupByRecordDescription[] GroupsRecords { get { return _groupsRecords; } set { _groupsRecords = value; MarkDirty("GroupsRecords"); } }


        /// <summary>
        /// DataRef is a string reference, distinct from FilteredData, which holds a value.
        /// </summary>
        private string _dataRef;
        [ClientName("dataRef")]
        public string DataRef { get { return _dataRef; } set { _dataRef = value; MarkDirty("DataRef"); } }


        /// <summary>
        /// FilteredData is typed object, so any value is accepted and stored as given.
        /// </summary>
        private object _filteredData;
        [ClientName("filteredData")]
        public object FilteredData { get { return _filteredData; } set { _filteredData = value; MarkDirty("FilteredData"); } }


        /// <summary>
        /// TotalItemCount is a double and starts at zero. No range check stops negative or
        /// fractional counts.
        /// </summary>
        private double _totalItemCount;
        [ClientName("totalItemCount")]
        public double TotalItemCount { get { return _totalItemCount; } set { _totalItemCount = value; MarkDirty("TotalItemCount"); } }


        /// <summary>
        /// GroupingExpressions and GroupingExpansionState are separate arrays, and nothing here
        /// keeps them consistent with each other or with GroupsRecords.
        /// </summary>
        private WebGroupingExpressionDescription[] _groupingExpressions;
        [ClientName("groupingExpressions")]
        public WebGroupingExpressionDescription[] GroupingExpressions { get { return _groupingExpressions; } set { _groupingExpressions = value; MarkDirty("GroupingExpressions"); } }


        private WebGroupByExpandStateDescription[] _groupingExpansionState;
        [ClientName("groupingExpansionState")]
        public WebGroupByExpandStateDescription[] GroupingExpansionState { get { return _groupingExpansionState; } set { _groupingExpansionState = value; MarkDirty("GroupingExpansionState"); } }


        private bool _hideGroupedColumns;
        [ClientName("hideGroupedColumns")]
        public bool HideGroupedColumns { get { return _hideGroupedColumns; } set { _hideGroupedColumns = value; MarkDirty("HideGroupedColumns"); } }


        /// <summary>
        /// GroupStrategy holds a nested description object, and null is stored like any other
        /// value.
        /// </summary>
        private WebGridGroupingStrategyDescription _groupStrategy;
        [ClientName("groupStrategy")]
        public WebGridGroupingStrategyDescription GroupStrategy { get { return _groupStrategy; } set { _groupStrategy = value; MarkDirty("GroupStrategy"); } }


        private string _dropAreaMessage;
        [ClientName("dropAreaMessage")]
        public string DropAreaMessage { get { return _dropAreaMessage; } set { _dropAreaMessage = value; MarkDirty("DropAreaMessage"); } }


        private string _groupByRowSelectorTemplateRef;
        [ClientName("groupByRowSelectorTemplateRef")]
        public string GroupByRowSelectorTemplateRef { get { return _groupByRowSelectorTemplateRef; } set { _groupByRowSelectorTemplateRef = value; MarkDirty("GroupByRowSelectorTemplateRef"); } }


        private string _groupRowTemplateRef;
        [ClientName("groupRowTemplateRef")]
        public string GroupRowTemplateRef { get { return _groupRowTemplateRef; } set { _groupRowTemplateRef = value; MarkDirty("GroupRowTemplateRef"); } }


        private string _groupAreaTemplateRef;
        [ClientName("groupAreaTemplateRef")]
        public string GroupAreaTemplateRef { get { return _groupAreaTemplateRef; } set { _groupAreaTemplateRef = value; MarkDirty("GroupAreaTemplateRef"); } }


        private bool _showGroupArea;
        [ClientName("showGroupArea")]
        public bool ShowGroupArea { get { return _showGroupArea; } set { _showGroupArea = value; MarkDirty("ShowGroupArea"); } }


        /// <summary>
        /// These two carry NativeProperty and use ClientName values ending in Ref. Their backing
        /// fields drop the Ref suffix, while MarkDirty still receives the full property name.
        /// </summary>
        private string _dataPreLoad;
        [NativeProperty]
        [ClientName("dataPreLoadRef")]
        public string DataPreLoadRef { get { return _dataPreLoad; } set { _dataPreLoad = value; MarkDirty("DataPreLoadRef"); } }


        private string _groupingDone;
        [NativeProperty]
        [ClientName("groupingDoneRef")]
        public string GroupingDoneRef { get { return _groupingDone; } set { _groupingDone = value; MarkDirty("GroupingDoneRef"); } }
    }
}
