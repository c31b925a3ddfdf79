/*
 * Hosts the AlbumProducer service over basic HTTP, at the first argument's address or a default
 * one, until Enter is pressed.
 */
using System;
using System.ServiceModel;

namespace WithChannelBased.Web
{
    public class Program
    {
        public static void Main(string[] args)
        {
            string address = args.Length > 0 ? args[0] : "http://localhost:8080/AlbumProducer.svc";
            ServiceHost host = new ServiceHost(typeof(AlbumProducer), new Uri(address));
            // The empty relative address puts the endpoint at the base address itself.
            host.AddServiceEndpoint(typeof(IAlbumProducer), new BasicHttpBinding(), "");
            host.Open();
            Console.WriteLine("Listening at " + address);
            Console.ReadLine();
            host.Close();
        }
    }
}
