/*
 * Stores quizzes as XML files, one per quiz and named after Quiz.Name, in the folder given by
 * AppPrefs.QuizLocation or in a Quizzes folder under My Documents when that preference is empty.
 * SaveQuiz writes a file, AvailableQuizzes lists the names without their extension, and LoadQuiz
 * reads one back by name. Each of them resolves QuizFolder again on every call, so a changed
 * preference takes effect at once.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;

using log4net;
using log4net.Config;

using MyMusicQuiz.Application;
using MyMusicQuiz.Protection;
using MyMusicQuiz.Structure;
using MyMusicQuiz.UI;

namespace MyMusicQuiz.Utils
{
    public class StructureUtils
    {
        static StructureUtils()
        {
            NativeGuard.LoadNative();
            NativeGuard.VerifyLoadedModule();
        }

        /// <summary>
        /// AppPrefs.QuizLocation, else the Quizzes folder under My Documents.
        /// </summary>
        public static string QuizFolder
        {
            get
            {
                string location = new AppPrefs().QuizLocation;
                return string.IsNullOrEmpty(location) ? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "Quizzes") : location;
            }
        }

        /// <summary>
        /// Creates the folder when needed and overwrites any existing file that has the same name.
        /// </summary>
        public static void SaveQuiz(Quiz quiz)
        {
            Directory.CreateDirectory(QuizFolder);
            using (StreamWriter writer = new StreamWriter(Path.Combine(QuizFolder, quiz.Name + ".xml")))
            {
                new XmlSerializer(typeof(Quiz)).Serialize(writer, quiz);
            }
        }

        /// <summary>
        /// The names of the saved quizzes.
        /// </summary>
        public static List<string> AvailableQuizzes()
        {
            // Returns an empty list when the folder does not exist; names are sorted with the
            // default comparer, so b.xml and a.xml give [a, b].
            return Directory.Exists(QuizFolder) ? Directory.GetFiles(QuizFolder, "*.xml").Select(Path.GetFileNameWithoutExtension).OrderBy(n => n).ToList() : new List<string>();
        }

        /// <summary>
        /// StreamReader throws when no file with that name exists.
        /// </summary>
        public static Quiz LoadQuiz(string name)
        {
            using (StreamReader reader = new StreamReader(Path.Combine(QuizFolder, name + ".xml")))
            {
                return (Quiz)new XmlSerializer(typeof(Quiz)).Deserialize(reader);
            }
        }
    }
}
