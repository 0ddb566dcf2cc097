/*
 * Defines the exception type used for errors reported by the service. Also downloads one stored
 * file, identified by client, folder and file name, from the address in Current.ServiceUrl to a
 * local path.
 */
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net;
using System.Data.SqlClient;
using Newtonsoft.Json;
using Reckoner.References;
using Reckoner.References.CommonResources;
using Newtonsoft.Json.Linq;
using System.Web;
using System.Dynamic;
using MomentSharp;
using System.ComponentModel.Design;
using System.Net.NetworkInformation;



namespace Reckoner.References

{
    public class ServiceException : Exception 
    {
        public ServiceException(string message) : base(message) { }
    }

    public class DownVersionLoadFile
    {
       

        public void DownloadExactFile(string ClientId,string Folder,string FileName, string DestinationFilePath)
        {
            using (var webClient = new System.Net.WebClient())
            {
                try
                {
                    var uri = new Uri(Reckoner.References.Current.ServiceUrl + "dms/downloadExactFile?client=" + ClientId + "&folder=" + Folder + "&filename=" + FileName);
                    webClient.DownloadFile(uri, DestinationFilePath);
                }
                catch (Exception e)
                {
                    // Any failure, including a bad destination path, is replaced by a fixed
                    // message, and the original error is dropped.
                    throw new Exception("Problem in Downloading version Setup. Please connect to Contoso Admin");
                }
            }
        }
    }
}
