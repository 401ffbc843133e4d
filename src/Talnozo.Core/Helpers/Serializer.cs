using Talnozo.Model.Contracts;
using Talnozo.Model.PhotoModel;

namespace Talnozo.Core.Helpers
{
    /// <summary>
    /// Base class for object serialization entry. JSON SERIALIZATION MUST USE PROPERTY. NOT FIELDS. This why we use <see cref="_reference"/>
    /// </summary>

    public class Serializer<T> where T : IIdentified
    {
        /// <summary>
        /// Properties read through this reference at serialization time, so the output reflects the
        /// entity then, not when the wrapper was built.
        /// </summary>
        protected readonly T _reference;
        public const string RootFolder = "rootfolder";
        public Serializer(T reference) {
            _reference = reference;
        }

        /// <inheritdoc cref="IIdentified.Id"/>
        public int Id => _reference.Id;
        public string ObjectType => typeof(T).Name;

        public static string RootFolderUrl(string fileName) => $"http://{RootFolder}/{Shooting.ThumbnailDirectoryName}/{fileName}";

    }
}
