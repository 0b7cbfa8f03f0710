using MibeNix.Interfaces;
namespace MibeNix.Models
{
    /// <summary>
    /// Card payment request. A saved card is referenced by CardId.
    /// </summary>
    public class PayWithCardRequest: IRequestWithToken
    {
        /// <summary>
        /// Amount in string format
        /// </summary>
        public string Amount { get; set; }
        
        /// <summary>
        /// Cvc if there is no saved credencials
        /// </summary>
        public string Cvc { get; set; }
        
        /// <summary>
        /// CardId. If card is already saved - we send only card ID
        /// </summary>
        public string CardId { get; set; }
        
        /// <summary>
        /// Client Id - for identifying user
        /// </summary>
        public string ClientId { get; set; }
        
        /// <summary>
        /// Device - Id Phone Id for identifying device
        /// </summary>
        public string DeviceId { get; set; }
        
        /// <summary>
        /// Sender phone temporaryly we will use for balance update
        /// </summary>
        public string SenderPhone { get; set; }

        /// <summary>
        /// Receiver phone in P2P case
        /// </summary>
        public string ReceiverPhone { get; set; }
        
        /// <summary>
        /// IfExceedsDayLimit
        /// </summary>
        public bool Is3DLimit { get; set; }
        /// <summary>
        /// Not part of IsValid, so it is not enforced here.
        /// </summary>
        public string AuthenticationToken { get; set; }

        public bool IsValid()
        {
            // Cvc and ReceiverPhone are optional. A saved card needs no Cvc, and ReceiverPhone
            // applies only to person-to-person payments.
            return !string.IsNullOrEmpty(Amount) && !string.IsNullOrEmpty(CardId) && !string.IsNullOrEmpty(ClientId) && !string.IsNullOrEmpty(DeviceId) && !string.IsNullOrEmpty(SenderPhone);
        }
    }
}
