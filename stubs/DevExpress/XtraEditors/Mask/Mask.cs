// Stand-in for DevExpress (DevExpress.XtraEditors.Mask): mask settings; a numeric mask only filters typed keys.
using System;
using System.Collections.Generic;
using DevExpress.Data.Mask;

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, Numeric, RegEx, Simple, Regular, DateTime }

    public class MaskProperties
    {
        public MaskType MaskType { get; set; }
        public string EditMask { get; set; }
        public bool UseMaskAsDisplayFormat { get; set; }
    }

    public class MaskSettings
    {
        private readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public void Set(string name, object value)
        {
            values[name] = value;
        }

        public object Get(string name)
        {
            object v;
            return values.TryGetValue(name, out v) ? v : null;
        }

        internal bool IsNumeric => (Get("MaskManagerType") as Type) == typeof(NumericMaskManager);
    }
}
