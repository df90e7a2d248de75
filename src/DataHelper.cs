/*
 * Downloads an XML document, deserializes it into a typed object and copies the featured catalogue
 * entries into the shared Globals.FeaturedAdditionsData list. GetFeaturedAdditionsData passes
 * Globals.FeaturedAdditionsURL to the generic loader, so that URL must be set before the call.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Xml;
using System.Xml.Serialization;

namespace NortaVex
{
    public class DataHelper
    {
        public static void GetFeaturedAdditionsData()
        {
            List<TrackListModel> result = new List<TrackListModel>();

            FeaturedList catList = DeserializeXMLFileToObject<FeaturedList>(Globals.FeaturedAdditionsURL);

            if (catList != null && catList.Catalogue != null && catList.Catalogue.Count() > 0)
            {
                foreach (Catalogue c in catList.Catalogue)
                {
                    // With CENTRAL_REPO "repo" and CoverName "a.jpg", AlbumCover becomes
                    // "repo/a.jpg"; an empty CENTRAL_REPO gives "/a.jpg".
                    result.Add(new TrackListModel
                    {
                        Id = c.CatNo,
                        Title = c.DiscTitle,
                        AlbumCover = Globals.CENTRAL_REPO + "/" + c.CoverName
                    });
                }
            }

            // This is assigned even when the download fails or the catalogue is empty, so readers
            // get an empty list rather than null. FeaturedAdditionsDataExpiration is not updated
            // here.
            Globals.FeaturedAdditionsData = result;
        }

        public static T DeserializeXMLFileToObject<T>(string XmlFilename)
        {
            T returnObject = default(T);
            if (string.IsNullOrEmpty(XmlFilename)) return default(T);

            try
            {
                using WebClient client = new WebClient();
                using StreamReader reader = new StreamReader(client.OpenRead(XmlFilename));
                XmlSerializer serializer = new XmlSerializer(typeof(T));
                using XmlReader xmlReader = XmlReader.Create(reader, new XmlReaderSettings { DtdProcessing = DtdProcessing.Ignore, XmlResolver = null });
                returnObject = (T)serializer.Deserialize(xmlReader);
            }
            catch (Exception ex)
            {
                // Any failure, from the network to malformed XML, is only written to the console,
                // and the method returns default(T), which is null for class types.
                Console.WriteLine(ex.Message);
            }

            return returnObject;
        }
    }
}
