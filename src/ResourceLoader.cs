/*
 * Loads the reference data bundled in the Resources.Data zip: Questions.xml and Departments.xml
 * are deserialised as lists into new QuestionManager and DepartmentManager instances stored on
 * Program. Each manager is created before its file is read, so if a file is absent the
 * FileNotFoundException propagates and the manager stays on Program with no list assigned.
 */
using System.Collections.Generic;
using System.IO;
using System.Security.Principal;
using System.Xml.Serialization;

using Ionic.Zip;

using Bradatra.Reception.Offline.Infrastructure;
using Bradatra.Reception.Offline.Properties;

namespace Bradatra.Reception.Offline
{
    static class ResourceLoader
    {
        public static void LoadResources()
        {
            // The archive is read from an in-memory copy of the embedded bytes; it is disposed
            // only after both entry streams have been fully read.
            using (ZipFile dataZip = ZipFile.Read(new MemoryStream(Resources.Data)))
            {
                Program.QuestionManager = new QuestionManager();
                var questionSerializer = new XmlSerializer(typeof(List<Domain.Question>));
                using (Stream questionsStream = GetDataFile(dataZip, "Questions.xml"))
                {
                    Program.QuestionManager.Questions = (List<Domain.Question>) questionSerializer.Deserialize(questionsStream);
                }
                Program.DepartmentManager = new DepartmentManager();
                var departmentSerializer = new XmlSerializer(typeof(List<Domain.Department>));
                using (Stream depsStream = GetDataFile(dataZip, "Departments.xml"))
                {
                    Program.DepartmentManager.Departments = (List<Domain.Department>)departmentSerializer.Deserialize(depsStream);
                }
            }

        }

        static Stream GetDataFile(ZipFile zf, string fileName)
        {
            // Entries are matched by exact, case-sensitive FileName, including any folder prefix
            // inside the archive; the first match wins.
            foreach (ZipEntry e in zf.Entries)
            {
                if (e.FileName == fileName)
                    return e.OpenReader();
            }
            // Reaching here means no entry had that exact name.
            throw new FileNotFoundException("Resource file is not found", fileName);
        }
    }
}
