// Stand-in for DevExpress (no registry serves it): written from the project's calls only.
using System;
using System.ComponentModel;

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType
    {
        None,
        Simple,
        Regular,
        RegEx,
        Numeric,
        DateTime,
        DateTimeAdvancingCaret
    }

    /// <summary>
    /// The input mask of a text editor: its kind and pattern, whether literals are kept in the value, whether an
    /// incomplete entry may be left, and whether the mask also formats the text shown when not editing.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class MaskProperties
    {
        private MaskType _maskType = MaskType.None;
        private string _editMask = string.Empty;

        public MaskProperties()
        {
        }

        public MaskProperties(MaskProperties data)
        {
            Assign(data);
        }

        public event EventHandler Changed;

        public virtual MaskType MaskType { get => _maskType; set { _maskType = value; OnChanged(); } }

        public virtual string EditMask { get => _editMask; set { _editMask = value ?? string.Empty; OnChanged(); } }

        public bool SaveLiteral { get; set; } = true;

        public bool IgnoreMaskBlank { get; set; } = true;

        public bool UseMaskAsDisplayFormat { get; set; }

        public char PlaceHolder { get; set; } = '_';

        public bool BeepOnError { get; set; }

        public void Assign(MaskProperties data)
        {
            if (data == null)
                return;
            _maskType = data.MaskType;
            _editMask = data.EditMask;
            SaveLiteral = data.SaveLiteral;
            IgnoreMaskBlank = data.IgnoreMaskBlank;
            UseMaskAsDisplayFormat = data.UseMaskAsDisplayFormat;
            PlaceHolder = data.PlaceHolder;
            BeepOnError = data.BeepOnError;
            OnChanged();
        }

        private void OnChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>The object that checks and converts text for this mask, or null when there is no mask.</summary>
        internal MaskManager CreateManager()
        {
            if (string.IsNullOrEmpty(EditMask))
                return null;
            switch (MaskType)
            {
                case MaskType.Numeric:
                    return new NumericMaskManager(EditMask);
                case MaskType.RegEx:
                case MaskType.Regular:
                    return new RegexMaskManager(EditMask, SaveLiteral);
                case MaskType.Simple:
                    return new RegexMaskManager(RegexMaskManager.FromSimpleMask(EditMask), SaveLiteral);
                case MaskType.DateTime:
                case MaskType.DateTimeAdvancingCaret:
                    return new DateMaskManager(EditMask);
                default:
                    return null;
            }
        }
    }
}
