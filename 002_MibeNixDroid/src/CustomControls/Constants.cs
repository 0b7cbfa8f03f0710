namespace MibeNix.Droid.CustomControls
{
    /// <summary>
    /// Texts and sizes of the liveness check overlay (LivenessView and the views it holds). The
    /// "WITH_SCORE" texts take the liveness score as {0}.
    /// </summary>
    public static class Constants
    {
        public const string KEY_LIVENESS_TEXT_BLINK = "Blink";
        public const string KEY_LIVENESS_TEXT_KEEP_STILL = "Keep still";
        public const string KEY_LIVENESS_TEXT_KEEP_STILL_WITH_SCORE = "Keep still, score: {0}";
        public const string KEY_LIVENESS_TEXT_TURN_TO_TARGET = "Turn your face to the target";
        public const string KEY_LIVENESS_TEXT_KEEP_ROTATING = "Keep turning your face";
        public const string KEY_LIVENESS_TEXT_KEEP_ROTATING_WITH_SCORE = "Keep turning your face, score: {0}";

        /// <summary>
        /// Space in dp between the liveness arrows and the instruction text above them.
        /// </summary>
        public const int DEFAULT_LIVENESS_STATUS_SPACE = 20;
    }
}
