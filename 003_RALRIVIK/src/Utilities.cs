/*
 * Provides a bit test, a tree of folder paths under the user's Documents folder, local and UTC
 * timestamp strings, a reader for a plate-solve result file, and creation of a file's parent
 * folder. The path methods build on one another: DocumentsZenbeTro_Instruments is the root,
 * DocumentsRALRIVIK and the Observing methods append to it, and the day folders append the current
 * local date, so their result changes at local midnight. The path methods create no folders, so a
 * caller can pass a file path to parseFilenameAndCreateDirectoryIfNotExisting before writing. The
 * plate-solve reader returns a success flag and hands the coordinates back through ref parameters.
 */
using System;
using System.IO;

namespace RALRIVIK
{
    class Utilities
    {
        //general utilities for RALRIVIK
        internal static Boolean getBit(Int64 inputLong, int bitCompare)
        {
            // Shifting the long 1L rather than an int keeps bit positions 32 to 63 usable. For
            // example, bitCompare 3 gives mask 8, so an inputLong of 10 (binary 1010) returns
            // true. C# uses only the low six bits of a long shift count, so bitCompare 64 behaves
            // like 0.
            Int64 getBitValue = 1L << bitCompare;

            if ((inputLong & getBitValue) != 0)
                return true;
            else
                return false;
        }
    }

    class FileUtilities
    {
        internal static string DocumentsMount()
        {  
            return DocumentsRALRIVIK() + "\\Mount";
        }

        internal static string DocumentsSavedPositionsMount()
        {
            return DocumentsMount() + "\\MountPosition.csv";

        }
                              
        internal static string DocumentsPlateSolve()
        {
  
            return DocumentsRALRIVIK() + "\\PlateSolve";
        }

        internal static string DocumentsRALRIVIK()
        {
            return DocumentsZenbeTro_Instruments() + "\\RALRIVIK2";
        }

        internal static string DocumentsZenbeTro_Instruments()
        {
            // The Personal special folder is the user's Documents folder on Windows, and every
            // path built from it uses hard-coded backslash separators.
            return Environment.GetFolderPath(Environment.SpecialFolder.Personal) +
                    "\\ZenbeTro Instruments";
        }

        internal static string DocumentsFocuser()
        {            
            return DocumentsRALRIVIK() + "\\Focuser";
        }

        internal static string DocumentsM3()
        {
          
            return DocumentsRALRIVIK() + "\\M3";
        }

        internal static string DocumentsInterface()
        {
            return DocumentsRALRIVIK() + "\\Interface";
        }

        internal static string DocumentsLogs()
        {   
            return DocumentsRALRIVIK() + "\\Logs";
        }

        internal static string DocumentsTemperature()
        {
            return DocumentsRALRIVIK() + "\\Temperature";
        }


        internal static string DocumentsObserving()
        {
            return DocumentsZenbeTro_Instruments() + "\\Observing";
        }

        internal static string DocumentsObservingDefault()
        {
            return DocumentsZenbeTro_Instruments() + "\\Observing\\Default"; 
        }

        internal static string DocumentsObservingDefaultImages()
        {
            return DocumentsZenbeTro_Instruments() + "\\Observing\\Default\\Images"; 
        }

        internal static string DocumentsObservingDefaultLogs()
        {
            // The result sits directly under Observing, beside Default rather than inside it.
            return DocumentsZenbeTro_Instruments() + "\\Observing\\Logs"; 
        }

        internal static string DocumentsObservingToday()
        {
            // The folder name is the local date from getCurrentDateString, so a session that runs
            // past midnight gets a new folder.
            return DocumentsZenbeTro_Instruments() + "\\Observing\\" + getCurrentDateString();
        }

        internal static string DocumentsObservingTodayFocusImages()
        {
            return DocumentsObservingToday() + "\\Focus";
        }

        internal static string DocumentsObservingTodayImages()
        {
            return DocumentsObservingToday() + "\\Images";
        }
        
        internal static string getCurrentTimeString_withMilliseconds()
        {
            DateTime thisDate = DateTime.Now;
            // The result is local 24-hour time as HHmmss.fff. For example, 9:05:07 with 42 ms
            // gives "090507.042".
            String dateString = thisDate.Hour.ToString("00")
                        + thisDate.Minute.ToString("00") + thisDate.Second.ToString("00") +
                            "." + thisDate.Millisecond.ToString("000");

            return dateString;

        }

        internal static string getCurrentTimeString()
        {
            DateTime thisDate = DateTime.Now;
            String dateString = thisDate.Hour.ToString("00")
                        + thisDate.Minute.ToString("00") + thisDate.Second.ToString("00");

            return dateString;
        }

        internal static string getCurrentDateString()
        {
            DateTime thisDate = DateTime.Now;
            // The year is not padded, but the month and day are padded to two digits, so
            // four-digit years give an eight-digit string that sorts in date order.
            String dateString = thisDate.Year.ToString() + thisDate.Month.ToString("00")
                         + thisDate.Day.ToString("00");
  
            return dateString;
        }

        internal static string getCurrentTimeStringFormated()
        {
            DateTime thisDate = DateTime.Now;
            String dateString = thisDate.Hour.ToString("00") + ":"
                        + thisDate.Minute.ToString("00") + ":" + thisDate.Second.ToString("00");

            return dateString;

        }

        internal static string getCurrentUTimeStringFormated()
        {
            // This matches getCurrentTimeStringFormated but reads the UTC clock instead of local
            // time.
            DateTime thisDate = DateTime.UtcNow;
            String dateString = thisDate.Hour.ToString("00") + ":"
                        + thisDate.Minute.ToString("00") + ":" + thisDate.Second.ToString("00");

            return dateString;

        }

        internal static string getCurrentDateStringFormated()
        {
            DateTime thisDate = DateTime.Now;
            String dateString = thisDate.Year.ToString() + "-" + thisDate.Month.ToString("00")
                         + "-" + thisDate.Day.ToString("00");

            return dateString;
        }

        internal static bool readPlateSolve_APM_File(string fileName, ref double RaSolved,
                                                ref double DecSolved)
        {
            // A missing file, a wrong final marker or any exception during reading or parsing all
            // return false.
            if (System.IO.File.Exists(fileName))
            {
                try
                {
                    string[] lines = System.IO.File.ReadAllLines(fileName);
                    string tmpString = "";
                    string tmpStringCoord = "";

                    // The ToUpper call makes the match on the last line case-insensitive. An empty
                    // file makes lines.Length 0, so the index -1 throws and the catch returns
                    // false.
                    if (lines[lines.Length - 1].ToUpper() != "VALID PLATE SOLUTION")
                    {                       
                        return false;
                    }

                    // Ra parse
                    tmpString = lines[0];
                    // RA is the text before the first comma on the first line. For example,
                    // "123.45,-12.5,7" sets RaSolved to 123.45 and leaves "-12.5,7" for the Dec
                    // step. Invariant culture means a period must be the decimal mark.
                    int index = tmpString.IndexOf(",");
                    if (index != -1)
                    {
                        tmpStringCoord = tmpString.Substring(0,index);
                        RaSolved = Convert.ToDouble(tmpStringCoord, System.Globalization.CultureInfo.InvariantCulture);
                        tmpString = tmpString.Substring(index + 1);
                    }

                    // Dec parse
                    index = tmpString.IndexOf(",");
                    // Dec is parsed only when another comma follows it. Otherwise DecSolved keeps
                    // its incoming value and the method still returns true, and the same holds for
                    // RaSolved when the first line has no comma.
                    if (index != -1)
                    {
                        tmpStringCoord = tmpString.Substring(0, index);
                        DecSolved = Convert.ToDouble(tmpStringCoord, System.Globalization.CultureInfo.InvariantCulture);
                    }

                    return true;
                }
                catch
                {
                    return false;
                }
            }
            else
                return false;
        }

        //utils
        internal static void parseFilenameAndCreateDirectoryIfNotExisting(string fileString)
        {
            // GetDirectoryName removes the file name, and CreateDirectory also creates any missing
            // parent folders along the path.
            string directory = Path.GetDirectoryName(fileString);
            if (!Directory.Exists(directory))
                Directory.CreateDirectory(directory);            
        }
    }
}
