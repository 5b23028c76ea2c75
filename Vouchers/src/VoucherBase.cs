namespace Vouchers
{
    public abstract class VoucherBase
    {        
        public long VoucherID { get; set; }
        public string VoucherRef { get; set; }
        public double VoucherDiscount { get; set; }
        /// <summary>
        /// Minimum basket Total that a discount voucher needs; gift vouchers ignore it.
        /// </summary>
        public double VoucherTreshold { get; set; }

        // This enum is used by the basket / checkout process to know which action to take with/without a voucher
        public VoucherType VoucherType = VoucherType.Discountvouchers;

        public abstract bool ValidateVoucher();
    }
}
