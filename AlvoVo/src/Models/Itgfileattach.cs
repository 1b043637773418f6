/*
 * Holds a file attached to an entity, identified by EntityClass and EntityKey, with its bytes,
 * size, uploader and description. The main constructor stamps UploadTimeStr with the current UTC
 * time and leaves UploadTime and photo null. The byte array is kept by reference, so later changes
 * made through the caller's array show through.
 */
namespace AlvoVo.Models
{
    public class Itgfileattach
    {
        public int Id { get; set; }
        public string? EntityClass { get; set; }
        public string? EntityKey { get; set; }
        public string? FileName { get; set; }
        public string? UploadTime { get; set; }
        public string? UploadTimeStr { get; set; }
        public string? UploadUser { get; set; }
        public int? FileSize { get; set; }
        public string? Description { get; set; }
        public byte[]? File { get; set; }

        public Microsoft.Maui.Controls.ImageSource photo { get; set; }
        public Itgfileattach(int id, string entityClass, string entityKey, string? fileName, string? uploadUser, int? fileSize, string? description, byte[]? file)
        {
            Id = id;
            EntityClass = entityClass;
            EntityKey = entityKey;
            FileName = fileName;
            UploadTimeStr = DateTime.UtcNow.ToString("MM/dd/yyyy HH:mm:ss");
            UploadUser = uploadUser;
            FileSize = fileSize;
            Description = description;
            File = file;
        }

        public Itgfileattach()
        {
        }
    }
}
