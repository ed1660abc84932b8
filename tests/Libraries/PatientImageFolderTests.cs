using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using MIRETOInterpreter;
using Xunit;

namespace DPMS.Tests.Libraries
{
    /// <summary>
    /// Tests that change the working directory or register scanner sources run alone.
    /// </summary>
    [CollectionDefinition("Libraries alone", DisableParallelization = true)]
    public class LibrariesAloneCollection
    {
    }

    /// <summary>
    /// The imaging program's patient list (PATIENTS.DBF, a dBase III file in the working directory)
    /// read by 011's PatientImageFolder to find a patient's image folder.
    /// </summary>
    [Collection("Libraries alone")]
    public class PatientImageFolderTests : IDisposable
    {
        private static readonly (string Name, char Type, byte Length)[] Fields =
        {
            ("ID", 'N', 8), ("LASTNAME", 'C', 20), ("FIRSTNAME", 'C', 20), ("MI", 'C', 1), ("SEX", 'C', 1),
            ("BIRTHDATE", 'D', 8), ("SSN", 'C', 11), ("STREET", 'C', 30), ("STREET2", 'C', 30),
            ("CITYSTATE", 'C', 30), ("ZIP", 'C', 10), ("PHONE", 'C', 14), ("NOTES", 'C', 20)
        };

        private readonly string _Folder;
        private readonly string _OldDirectory;

        public PatientImageFolderTests()
        {
            _OldDirectory = Directory.GetCurrentDirectory();
            _Folder = Path.Combine(Path.GetTempPath(), "mireto_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(_Folder);
            WritePatients(Path.Combine(_Folder, "PATIENTS.DBF"), new List<string[]>
            {
                new[] { "7", "SMITH", "JOHN", "A", "M", "19840512", "123-45-6789", "1 MAIN ST", "", "AUSTIN TX", "78701", "5551234567", "note" },
                new[] { "8", "SMITH", "JANE", "", "F", "19900101", "", "2 OAK AVE", "", "DALLAS TX", "75201", "", "" },
                new[] { "9", "DOE", "JOHN", "", "M", "", "", "", "", "", "", "", "" },
            });
            Directory.SetCurrentDirectory(_Folder);
        }

        public void Dispose()
        {
            Directory.SetCurrentDirectory(_OldDirectory);
            Directory.Delete(_Folder, true);
        }

        /// <summary>
        /// dBase III: 32-byte header, 32-byte field descriptors ended by 0x0D, then fixed-width
        /// records each led by a blank deletion flag, then 0x1A.
        /// </summary>
        private static void WritePatients(string path, List<string[]> rows)
        {
            short recordLength = 1;
            foreach (var f in Fields)
                recordLength += f.Length;
            short headerLength = (short)(32 + 32 * Fields.Length + 1);

            using (var w = new BinaryWriter(File.Create(path), Encoding.ASCII))
            {
                w.Write((byte)0x03);
                w.Write(new byte[] { 124, 1, 15 });
                w.Write(rows.Count);
                w.Write(headerLength);
                w.Write(recordLength);
                w.Write(new byte[20]);
                foreach (var f in Fields)
                {
                    var name = new byte[11];
                    Encoding.ASCII.GetBytes(f.Name).CopyTo(name, 0);
                    w.Write(name);
                    w.Write((byte)f.Type);
                    w.Write(new byte[4]);
                    w.Write(f.Length);
                    w.Write((byte)0);
                    w.Write(new byte[14]);
                }
                w.Write((byte)0x0D);
                foreach (var row in rows)
                {
                    w.Write((byte)' ');
                    for (int i = 0; i < Fields.Length; i++)
                    {
                        string value = Fields[i].Type == 'N' ? row[i].PadLeft(Fields[i].Length) : row[i].PadRight(Fields[i].Length);
                        w.Write(Encoding.ASCII.GetBytes(value));
                    }
                }
                w.Write((byte)0x1A);
            }
        }

        [Fact]
        public void FindPatientFolder_GivesThePatientsImageFolderAndDetails()
        {
            var found = PatientImageFolder.findPatientFolder("John", "Smith", new DateTime(1984, 5, 12));

            var user = Assert.Single(found);
            Assert.Equal("7", user.ID);
            Assert.Equal("SMITH, JOHN", user.Name);
            Assert.Equal(new DateTime(1984, 5, 12), DateTime.Parse(user.BirthDate));
            Assert.Equal("123-45-6789", user.SSN);
            Assert.Equal("1 MAIN ST", user.Street);
            Assert.Equal("AUSTIN TX", user.CityState);
            Assert.Equal("S.RVG\\7", user.ImagePath);
        }

        [Fact]
        public void FindPatientFolder_MatchesBothNames_WhateverTheirCase()
        {
            Assert.Equal("8", Assert.Single(PatientImageFolder.findPatientFolder("jane", "smith", DateTime.Today)).ID);
            Assert.Equal("D.RVG\\9", Assert.Single(PatientImageFolder.findPatientFolder("John", "Doe", DateTime.Today)).ImagePath);
            Assert.Empty(PatientImageFolder.findPatientFolder("Jane", "Doe", DateTime.Today));
        }
    }
}
