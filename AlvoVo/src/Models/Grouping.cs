using System.Collections.ObjectModel;

namespace AlvoVo.Models
{
    /// <summary>
    /// One group of a grouped list: its Key is shown as the group header, its items as the rows.
    /// </summary>
    public class Grouping<K, T> : ObservableCollection<T>
    {
        public K Key { get; private set; }

        public Grouping(K key, IEnumerable<T> items)
        {
            Key = key;
            foreach (var item in items)
                this.Items.Add(item);
        }
    }
}
