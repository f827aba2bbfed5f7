using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Views;
using Android.Widget;

namespace MiveNia.Mobile.UI.And.Misc
{
    /// <summary>
    /// A row of crumbs, one a level of the path walked down (Home first); a tap on a crumb runs
    /// its action to go back to that level. Only the last maxCrumbs levels are shown.
    /// </summary>
    public class BreadCrumbTrail
    {
        private readonly Context _context;
        private readonly int _maxCrumbs;
        private List<Tuple<string, Action>> _crumbs = new List<Tuple<string, Action>>();
        private LinearLayout _view;

        public BreadCrumbTrail(Context context, int maxCrumbs)
        {
            _context = context;
            _maxCrumbs = maxCrumbs;
        }

        public View CreateView()
        {
            _view = new LinearLayout(_context) { Orientation = Orientation.Horizontal };
            Fill();
            return _view;
        }

        /// <summary>
        /// Kept when the view is not made yet; CreateView then shows them.
        /// </summary>
        public void UpdateBreadCrumbs(List<Tuple<string, Action>> crumbs)
        {
            _crumbs = crumbs ?? new List<Tuple<string, Action>>();
            Fill();
        }

        private void Fill()
        {
            if (_view == null)
                return;

            _view.RemoveAllViews();
            var shown = _crumbs.Skip(Math.Max(0, _crumbs.Count - _maxCrumbs)).ToList();
            foreach (var crumb in shown)
            {
                if (_view.ChildCount > 0)
                    _view.AddView(new TextView(_context) { Text = ">" });

                var button = new Button(_context) { Text = crumb.Item1 };
                var action = crumb.Item2;
                button.Click += (sender, e) => action?.Invoke();
                _view.AddView(button);
            }
        }
    }
}
