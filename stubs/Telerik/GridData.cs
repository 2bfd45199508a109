// Stand-in for Telerik UI for WinForms: the grid's sort and group descriptors (Telerik.WinControls.Data).
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace Telerik.WinControls.Data
{
    public class SortDescriptor
    {
        public string PropertyName { get; set; }
        public ListSortDirection Direction { get; set; }
    }

    public class GroupDescriptor
    {
        public GroupDescriptor() { GroupNames = new SortDescriptorCollection(); }
        public SortDescriptorCollection GroupNames { get; private set; }
    }

    /// <summary>A collection that tells its owner when it changes.</summary>
    public class DescriptorCollection<T> : Collection<T>
    {
        internal event Action Changed;
        public void AddRange(params T[] items) { foreach (T i in items) Items.Add(i); Changed?.Invoke(); }
        protected override void InsertItem(int index, T item) { base.InsertItem(index, item); Changed?.Invoke(); }
        protected override void SetItem(int index, T item) { base.SetItem(index, item); Changed?.Invoke(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(); }
    }

    public class SortDescriptorCollection : DescriptorCollection<SortDescriptor> { }

    public class GroupDescriptorCollection : DescriptorCollection<GroupDescriptor> { }

    /// <summary>The rows that share one group key.</summary>
    public class Group<T> : IEnumerable<T>
    {
        readonly IList<T> items;
        public Group(IList<T> items) { this.items = items; }
        public int ItemCount { get { return items.Count; } }
        public IEnumerator<T> GetEnumerator() { return items.GetEnumerator(); }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return items.GetEnumerator(); }
    }
}
