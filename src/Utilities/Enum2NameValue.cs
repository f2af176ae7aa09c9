/*
 * Holds a string name together with an integer value.
 */
namespace Core.Utilities
{
    public class Enum2NameValue
    {
        public string name { get; set; }
        public int value { get; set; }
    }
}
