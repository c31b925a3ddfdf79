/*
 * Exposes a WCF service contract with one operation returning an Album data contract. The
 * implementation builds a fresh Album per call from the requested id and fixed text.
 */
using System.ServiceModel;
using System.Runtime.Serialization;

namespace WithChannelBased.Web
{
    [ServiceContract]
    public interface IAlbumProducer
    {
        [OperationContract]
        Album GetAlbum(int albumId);
    }

    [DataContract]
    public class Album
    {
        /// <summary>
        /// Under DataContract, only DataMember-marked properties are serialized.
        /// </summary>
        [DataMember]
        public int Id { get; set; }
        [DataMember]
        public string Title { get; set; }
        [DataMember]
        public string Genre { get; set; }
    }

    public class AlbumProducer : IAlbumProducer
    {
        /// <summary>
        /// Returns the album whose Id is the requested albumId.
        /// </summary>
        public Album GetAlbum(int albumId)
        {
            Album albumData = new Album();
            // Any int is accepted unchecked; Title and Genre stay constant, so id 7 yields Id 7
            // with the same text.
            albumData.Id = albumId;
            albumData.Title = "Benim Şarkılarım";
            albumData.Genre = "Türkçe Pop";
            return albumData;
        }
    }
}
