/*
 * Pairs a display Name with a PersonalDataEnum value.
 */
namespace MibeNix.Models
{
    public class PersonalDataModel
    {
        public string Name { get; set; }
        public PersonalDataEnum enums { get; set; }
    }
}
