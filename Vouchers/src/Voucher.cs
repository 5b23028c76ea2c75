using System;

namespace Vouchers
{
    public partial class Voucher: VoucherBase
    {
        public override bool ValidateVoucher()
        {
            return this.VoucherDiscount > 0 && Enum.IsDefined(typeof(VoucherType), this.VoucherType);
        }
    }

    /// <summary>
    /// Values start at 1, so an unset (zero) type matches neither case in ApplyVouchers and that
    /// voucher is skipped without a message.
    /// </summary>
    public enum VoucherType
    {
        Giftvouchers = 1,       // Reduce paytotal of BasketBase
        Discountvouchers = 2    // Reduce paytotal only if it meets total amount
    }
}
