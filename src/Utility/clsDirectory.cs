/*
 * Creates a folder chain by walking up to the first existing ancestor and building back down.
 * Deletes a folder tree file by file, with up to three attempts and a one-second wait after each
 * failure.
 */
using System.IO;

namespace Utility
{
    public class clsDirectory
    {
        /// <summary>
        /// 指定パス（ファイルを含む）から、フォルダ生成を行う
        /// </summary>
        /// <param name="strFileName"></param>
        public static void CreateFromFileName(string strFileName)
        {
            string strDir = Path.GetDirectoryName(strFileName);

            // A path with no directory part makes GetDirectoryName return an empty string, and a
            // root path null. Neither has a folder to create.
            if (!string.IsNullOrEmpty(strDir)) Create(strDir);
        }

        /// <summary>
        /// フォルダ生成
        /// </summary>
        /// <param name="strDir"></param>
        public static void Create(string strDir)
        {
            // 指定したパスの親ディレクトリの名前を返す
            DirectoryInfo ParentDir = Directory.GetParent(strDir);
            // ドライブのルートには親がなく、作成も不要
            if (ParentDir == null) return;
            string Path = ParentDir.FullName; // フルパス

            // For X:\a\b\c with only X:\a present, Create(X:\a\b) first creates b, and then c is
            // created.
            if (Directory.Exists(Path) != false)
            {
                Directory.CreateDirectory(strDir); // 末端フォルダを作成
            }
            else
            {
                // 2階層前（「C:/男/１/２」）が存在していなかったら、（「C:/男/１」）
                Create(Path);
                Directory.CreateDirectory(strDir); // 末端フォルダを作成
            }
        }

        /// <summary>
        /// フォルダ削除
        /// </summary>
        /// <param name="strDir"></param>
        public static void Delete(string strDir)
        {
            // A failure anywhere in an attempt restarts the whole attempt after a one-second
            // pause; after three failures the method returns with no error, and the folder may
            // still exist.
            int RetryCount = 3;

            // エラーが出てもリトライするように
            for (var RetryCnt = 0; RetryCnt < RetryCount; RetryCnt++)
            {
                try
                {
                    if (Directory.Exists(strDir) == false)
                    {
                        return;
                    }

                    // フォルダ内にあるファイル削除
                    string[] files = Directory.GetFiles(strDir);
                    foreach (string strFile in files)
                    {
                        //ファイルをすべて削除する
                        File.SetAttributes(strFile, FileAttributes.Normal);
                        // Attributes are reset so that read-only files can also be deleted.
                        File.Delete(strFile);
                    }

                    //フォルダ内にあるサブフォルダ分削除
                    string[] sysDir = Directory.GetDirectories(strDir);
                    foreach (string s in sysDir)
                    {
                        // Each subfolder goes through this same method with its own three
                        // attempts, before the now-empty folder is removed non-recursively.
                        Delete(s);
                    }

                    //フォルダを削除する
                    Directory.Delete(strDir, false);
                }
                catch
                {
                    System.Threading.Thread.Sleep(1000);
                    continue;
                }
                return;
            }
        }
    }
}
