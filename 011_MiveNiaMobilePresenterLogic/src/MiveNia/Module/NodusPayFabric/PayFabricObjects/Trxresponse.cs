namespace MiveNia.Module.NodusPayFabric.PayFabricObjects
{
    /// <summary>
    /// The gateway's answer to a transaction: Status (Approved, Failure, ...), its key and date,
    /// and the processor's codes.
    /// </summary>
    public class Trxresponse
    {
        public string AuthCode { get; set; }
        public string AVSAddressResponse { get; set; }
        public string AVSZipResponse { get; set; }
        public string CVV2Response { get; set; }
        public string Message { get; set; }
        public string OriginationID { get; set; }
        public string ResultCode { get; set; }
        public string Status { get; set; }
        public string TrxDate { get; set; }
        public string TrxKey { get; set; }
    }
}
