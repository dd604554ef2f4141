using System.IO;
using WLKReaderWriter;
using Xunit;

namespace WLKReaderWriter.Tests
{
    public class SmokeTests
    {
        [Fact]
        public void NewFileHasNoRecords()
        {
            string file = Path.GetTempFileName();
            using (FileStream fs = new FileStream(file, FileMode.Create))
            {
                ReadWriteBinaryStructures.CreateNewWLKFile(fs);
            }
            Assert.Equal(0, ReadWriteBinaryStructures.getMonthTotalRecords(file));
        }
    }
}
