/*
 * Holds one piece of scanned text with its type, position, location and recognized terms, and
 * raises change notifications for the WPF bindings that display it. Most setters skip equal
 * values. Recognized raises no notification. Both recognized collections are created empty on
 * first read, so callers can add to them without null checks.
 */
using System;
using System.Collections.Generic;
using DalsaBex.Meridian.Analysis.Logic;
using System.Windows;
using DalsaBex.Meridian.Analysis.Logic.Extensions;
using BindableBase = DalsaBex.Meridian.Generics.BindableBase;

namespace DalsaBex.Meridian.Analysis.DataObjects
{
    public class ScanResult : BaseEntity<ScanResult>
    {
        public ScanResult()
        {
        }

        private string elementType;
        public string ElementType
        {
            get
            {
                return elementType;
            }

            set
            {
                if (value == elementType) return;
                elementType = value;
                OnPropertyChanged(() => ElementType);
            }
        }

        private Point range;
        public Point Range
        {
            get { return range; }
            set
            {
                if (value == range) return;
                range = value;
                OnPropertyChanged(() => Range);
            }
        }

        private string text;
        public string Text
        {
            get
            {
                // Reading an unset Text stores an empty string through the setter, which raises a
                // Text notification.
                if (text == null) Text = string.Empty;
                return text;
            }

            set
            {
                if (value == text) return;
                text = value;
                OnPropertyChanged(() => Text);
            }
        }

        private List<string> recognized;
        public List<string> Recognized
        {
            // Never null when read. Replacing the list raises no change notification, so a binding
            // keeps the instance it last read.
            get { return recognized ?? (recognized = new List<string>()); }
            set { recognized = value; }
        }

        private HashSet<string> txtrecognized;
        public HashSet<string> TextRecognized
        {
            // The set drops duplicate strings. The empty set made on first read raises no
            // notification; only assigning a new set does.
            get { return txtrecognized ?? (txtrecognized = new HashSet<string>()); }
            set
            {
                txtrecognized = value;
                OnPropertyChanged(() => TextRecognized);
            }
        }

        private bool isHighlighted;
        public bool IsHighlighted
        {
            get { return isHighlighted; }
            set
            {
                if (isHighlighted != value)
                {
                    isHighlighted = value;
                    OnPropertyChanged(() => IsHighlighted);
                }
            }
        }

        /// <summary>
        /// Only code in this assembly can set Location.
        /// </summary>
        public string Location { get; internal set; }
    }

    public class ScanResultCollection : BaseEntityCollection<ScanResult>
    {
        public ScanResultCollection()
        {
        }
    }
}
