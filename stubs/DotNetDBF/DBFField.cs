// Stand-in for DotNetDBF (not served by any registry): one field descriptor of a dBase table,
// read from the 32-byte descriptor that follows the file header.
namespace DotNetDBF
{
    public class DBFField
    {
        internal DBFField(string name, char dataType, int length, int decimalCount)
        {
            Name = name;
            DataType = dataType;
            Length = length;
            DecimalCount = decimalCount;
        }

        /// <summary>The field's name, without the NUL padding of the descriptor.</summary>
        public string Name { get; }

        internal char DataType { get; }
        internal int Length { get; }
        internal int DecimalCount { get; }
    }
}
