// Stand-in for Unity's WWW: the URL is fetched with HttpClient, which honours the http_proxy setting,
// before the constructor returns; text and texture stay empty when nothing came, error is set when it failed.
using System.Net.Http;

namespace UnityEngine {
	public class WWW {
		static HttpClient client = new HttpClient();
		public string text = "";
		public Texture2D texture;
		public string error;

		public WWW(string url) {
			try {
				HttpResponseMessage response = client.GetAsync(url).Result;
				byte[] bytes = response.Content.ReadAsByteArrayAsync().Result;
				if (!response.IsSuccessStatusCode)
					error = response.ReasonPhrase;
				if (error != null || bytes.Length == 0)
					return;
				text = System.Text.Encoding.UTF8.GetString(bytes);
				texture = new Texture2D(0, 0, TextureFormat.DXT1, false) { name = url };
			} catch (System.Exception e) {
				error = e.Message;
			}
		}
	}
}
