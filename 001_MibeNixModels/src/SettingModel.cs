/*
 * Pairs a Name, kept as a public field rather than a property, with a SettingEnum type.
 */
using System;

namespace MibeNix.Models
{
    public class SettingModel
    {
        public string Name;
        public SettingEnum Type { get; set; }
    }
}
