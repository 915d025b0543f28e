namespace JALNEFEN
{
    /// <summary>
    /// An OVAL object entity: the value to look for and the operation that compares a collected
    /// value with it (equals, not equal, case insensitive equals, case insensitive not equal,
    /// pattern match).
    /// </summary>
    public class EntityObjectStringType
    {
        public string Value { get; set; }

        public string Operation { get; set; } = "equals";
    }
}
