using System;
using System.IO;

namespace WelbeVo.BraraVex.Handler.Server
{
    /// <summary>
    /// Represents the handler that process FileUploadhandle
    /// </summary>
   public class FileUploadHandler
    {
        /// <summary>
        /// Geth Path to store Files temporarly
        /// </summary>
        /// <returns>Path</returns>
       public virtual string GetPath()
       {
          return  GetPath(null);
       
       
       }
       /// <summary>
       /// Get Path to store files on local
       /// </summary>
       /// <param name="dir">sub directory in which files will gets stored</param>
       /// <returns>Path</returns>
       public virtual string GetPath(string dir)
       {
           // Derives a temp folder from the system folder path by text replacement, e.g. a path
           // ending in system32 loses "32" and then "system" becomes "Temp".
           String tempPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.System);
           // Replace acts on every occurrence in the whole path and is case sensitive, so a path
           // segment spelled differently is left unchanged.
           tempPath = tempPath.Replace("32", "");
           tempPath = tempPath.Replace("system", "Temp");
           tempPath = tempPath + "\\Welbevo";
           
           // The base folder is created on demand, so callers can write into it straight away.
           if (!Directory.Exists(tempPath))
               Directory.CreateDirectory(tempPath);
           
           // A null sub directory keeps the base folder; a non-null one is appended and created if
           // absent.
           if (dir != null)
           {
               tempPath = tempPath + "\\" + dir;
               if (!Directory.Exists(tempPath))
                   Directory.CreateDirectory(tempPath);
           }
           
           
           // The trailing separator lets callers append a file name directly.
           tempPath = tempPath + "\\";
           return tempPath;

       }

       /// <summary>
       ///Save file on to a temp location from database
       /// </summary>
       /// <param name="fileName">String: file name</param>
       /// <param name="data"> binary: file data</param>
       /// <returns>String path</returns>
        public virtual string SaveFile(string fileName,Byte[] data)
        {
            string filePath = null;
            FileStream fileStream = null;
            // With a null name or null data nothing is written and null is returned.
            if (fileName != null && data!=null)
            {
                try
                {
                   
                     FileInfo file = new FileInfo(fileName);
                     // The stored name is a new Guid plus the original extension, so two saves of
                     // the same name never collide; only the extension of fileName is kept.
                     filePath = GetPath() + Guid.NewGuid().ToString() + file.Extension;
                     fileStream = new FileStream(filePath, FileMode.OpenOrCreate);
                     fileStream.Write(data,0, data.Length);
                     
                }
                
                catch(Exception ex)
                {
                    ResidentialPrePlanWorkFlow.RPPLoggerr.LogException(ex);
                    filePath = null;
                }
                finally
                {
                    // The stream is flushed and closed even after a failed write so the file
                    // handle is released.
                    if (fileStream != null)
                    {
                        fileStream.Flush();
                        fileStream.Close();
                    }
                
                }
                
            
            }
            return filePath;
        
        
        
        }
        /// <summary>
        /// Read file from local drive while uploading
        /// </summary>
        /// <param name="filePath">String filepath</param>
        /// <returns>Byte data of the file</returns>
        public virtual Byte[] ReadFile(string filePath)
        {
            Byte[] buffer = null;
            FileStream fileStream = null;
            if (filePath != null)
            {
                try
                {

                    fileStream = new FileStream(filePath, FileMode.Open, FileAccess.Read);
                    // Cast to int limits the readable size to int.MaxValue bytes; larger files
                    // overflow the length.
                    int length = (int)fileStream.Length;  // get file length
                    buffer = new byte[length];            // create buffer
                    int count;                            // actual number of bytes read
                    int sum = 0;                          // total number of bytes read

                    // read until Read method returns 0 (end of the stream has been reached)
                    while ((count = fileStream.Read(buffer, sum, length - sum)) > 0)
                        sum += count;                      // sum is a buffer offset for next reading


                }
                catch (Exception ex)
                {
                    ResidentialPrePlanWorkFlow.RPPLoggerr.LogException(ex);
                }
                finally
                {
                    if (fileStream != null)
                    {
                        fileStream.Flush();
                        fileStream.Close();
                    }
                
                }
            
            
            }
            return buffer;

        
        }
        /// <summary>
        /// Delet a file
        /// </summary>
        /// <param name="filePath">String filepath</param>
        /// <returns>true or false</returns>
        public virtual bool DeleteFile(string filePath)
        {
            bool  isDelete = false;
            if (filePath != null)
            {
                try
                {
                    // FileInfo.Delete does not throw when the file is absent, so a missing file
                    // still reports true.
                    FileInfo fileNfo = new FileInfo(filePath);
                    fileNfo.Delete();
                    isDelete = true;
                    
                    
                    
                }
                catch (Exception ex)
                {
                    ResidentialPrePlanWorkFlow.RPPLoggerr.LogException(ex);
                }
                finally
                {
                   
                
                }
            
            
            }
            return isDelete;
        }
    }
}
