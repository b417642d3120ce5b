/*
 * Server-side handling of an IFormFile: building its path within a named folder, uploading it
 * asynchronously, deleting by path, and validating its structure.
 */
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using System.IO.Compression;

namespace WebAppMVC.Services.Abstraction
{
    public interface IFileUploadService
    {

        public string GetFilePath(IFormFile fileToUpload, string folderNameOnServer);
        Task<string> FileUploadAsync(IFormFile fileToUpload, string folderNameOnServer);
        public string DeleteFile(string filePath);

        public bool FileStructureValidation(IFormFile file);
    }
}
