namespace Vouchers
{
    public partial class Voucher: VoucherBase
    {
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
