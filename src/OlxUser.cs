/*
 * Wraps one user data object, reached through its data property.
 */
using System.Net.Http;
using AngleSharp.Dom;
using Newtonsoft.Json;

namespace Obsalin
{
    public class OlxUser
    {
        public OlxUserData data { get; set; }

        public OlxUser()
        {
            // Konstruktor kosong
        }
    }
}
