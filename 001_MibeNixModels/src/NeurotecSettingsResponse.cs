/*
 * Holds a set of byte-valued settings and thresholds, two bool switches and HasError as one
 * settings reply. Each byte property holds only 0 to 255, and any property that is never set stays
 * at 0 or false.
 */
namespace MibeNix.Models
{
    public class NeurotecSettingsResponse
    {
        public byte Saturation { get; set; }
        public byte Sharpness { get; set; }
        public byte BackgroundUniformity { get; set; }
        public byte GrayscaleDensity { get; set; }
        public byte LookingAway { get; set; }
        public byte RedEye { get; set; }
        public byte FaceDarkness { get; set; }
        public byte UnnaturalSkinTone { get; set; }
        public byte WashedOut { get; set; }
        public byte Pixelation { get; set; }
        public byte SkinReflection { get; set; }
        public byte GlassesReflection { get; set; }
        public byte Expression { get; set; }
        public byte DarkGlasses { get; set; }
        public byte Blink { get; set; }
        public byte MouthOpen { get; set; }
        public byte MatchingThreshold { get; set; }
        public bool CheckIcaoCompliance { get; set; }
        public bool UseManualExtraction { get; set; }
        public byte LivenessThreshold { get; set; }
        public byte QualityThreshold { get; set; }
        public bool HasError { get; set; }
    }
}
