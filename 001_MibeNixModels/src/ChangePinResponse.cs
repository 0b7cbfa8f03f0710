/*
 * Reply to a PIN change; it adds nothing to BaseModel's flag and message.
 */
namespace MibeNix.Models
{
    public class ChangePinResponse : BaseModel
    {
    }
}
