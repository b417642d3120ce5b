using System.IO.Compression;
using WebAppMVC.Services.Abstraction;

namespace WebAppMVC.Services.Implementation
{
    /// <summary>
    /// Stores an uploaded zip of result files by extracting its files directly into
    /// wwwroot/ExtractData/&lt;name&gt;/ (relative to the working folder), where StatisticService reads them.
    /// </summary>
    public class FileUploadService : IFileUploadService
    {
        public string GetFilePath(IFormFile fileToUpload, string folderNameOnServer)
        {
            return Path.Combine("wwwroot", "ExtractData", folderNameOnServer);
        }

        public async Task<string> FileUploadAsync(IFormFile fileToUpload, string folderNameOnServer)
        {
            try
            {
                string path = GetFilePath(fileToUpload, folderNameOnServer);
                Directory.CreateDirectory(path);
                using var archive = new ZipArchive(fileToUpload.OpenReadStream(), ZipArchiveMode.Read);
                foreach (var entry in archive.Entries)
                {
                    // Folder entries have no name; files inside folders land directly in path.
                    if (entry.Name == "")
                    {
                        continue;
                    }
                    using var source = entry.Open();
                    using var target = File.Create(Path.Combine(path, entry.Name));
                    await source.CopyToAsync(target);
                }
                return path;
            }
            catch (Exception)
            {
                return "";
            }
        }

        public string DeleteFile(string filePath)
        {
            try
            {
                if (string.IsNullOrEmpty(filePath) || !Directory.Exists(filePath))
                {
                    return $"Nothing stored at '{filePath}'";
                }
                Directory.Delete(filePath, true);
                return $"Deleted {filePath}";
            }
            catch (Exception)
            {
                return "error";
            }
        }

        public bool FileStructureValidation(IFormFile file)
        {
            if (file == null)
            {
                return false;
            }
            try
            {
                using var archive = new ZipArchive(file.OpenReadStream(), ZipArchiveMode.Read);
                var files = archive.Entries.Where(e => e.Name != "").ToList();
                return files.Count > 0 && files.All(e => Path.GetExtension(e.Name) == ".dat" || Path.GetExtension(e.Name) == ".json");
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
