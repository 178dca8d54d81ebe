/*
 * Selection state for workbook items. It notifies bindings through MvvmCross and can also invoke a
 * callback given at construction after each assignment.
 */
using System;
using Cirrious.MvvmCross.ViewModels;
using Vallevia.Prisavio.Core.ViewModels.Partial.Workbook;
using Newtonsoft.Json;

namespace Vallevia.Prisavio.Core.Models.Workbook
{
    public class SelectableBase : MvxNotifyPropertyChanged, ISelectable
    {
        private bool _isSelected;
        protected Action SelectionChangedAction;

        /// <summary>
        /// No callback is set here, so selection changes only raise property-changed notifications.
        /// </summary>
        public SelectableBase() {
        }

        public SelectableBase(Action selectionChangedAction) {
            SelectionChangedAction = selectionChangedAction;
        }

        [JsonIgnore]
        public bool IsSelected
        {
            get { return _isSelected; }
            set {
                // The callback runs on every assignment, whether or not the value changed.
                SetProperty(ref _isSelected, value, nameof(IsSelected));
                SelectionChangedAction?.Invoke();
            }
        }
    }
}
