// Stand-in for the host framework's thread-safe observable collection: a list bound to the screen
// that commands running on worker threads may clear and fill; each change is made on the thread that
// created the list (the screen's), so its change notices reach the screen on that thread.
using System;
using System.Collections.ObjectModel;
using System.Threading;

namespace CloudStairsClientConfigUi
{
    public class ThreadSafeObservableCollection<T> : ObservableCollection<T>
    {
        private readonly SynchronizationContext _context = SynchronizationContext.Current;
        private readonly object _lock = new object();

        protected override void InsertItem(int index, T item)
        {
            Run(() => base.InsertItem(index, item));
        }

        protected override void ClearItems()
        {
            Run(() => base.ClearItems());
        }

        private void Run(Action change)
        {
            if (_context != null)
                _context.Send(_ => change(), null);
            else
                lock (_lock)
                    change();
        }
    }
}
