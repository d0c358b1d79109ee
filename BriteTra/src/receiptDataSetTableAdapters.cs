/*
 * Two components that carry only a settable ClearBeforeFill flag and hold no connection or query;
 * DesignerCategory("code") makes Visual Studio open them as code, not in a designer.
 */
using System.ComponentModel;

namespace BriteTra.receiptDataSetTableAdapters
{
    /// <summary>
    /// ReceiptPrint 设计器里的表适配器（数据由 ReceiptPrint 自己查询填充）
    /// </summary>
    [DesignerCategory("code")]
    public class Re_MainTableAdapter : Component
    {
        public bool ClearBeforeFill { get; set; }
    }

    [DesignerCategory("code")]
    public class Re_Column_DetailTableAdapter : Component
    {
        public bool ClearBeforeFill { get; set; }
    }
}
