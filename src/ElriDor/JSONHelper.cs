using System.IO;
using System.Runtime.Serialization.Json;
using System.Text;

namespace ElriDor{
	static class JSONHelper{
		public static string Serialize<T>(T obj){
			DataContractJsonSerializer serializer = new DataContractJsonSerializer(typeof(T));

			using(MemoryStream ms = new MemoryStream()){
				serializer.WriteObject(ms, obj);
				return Encoding.UTF8.GetString(ms.ToArray());
			}
		}

		public static T Deserialize<T>(string json){
			DataContractJsonSerializer serializer = new DataContractJsonSerializer(typeof(T));

			using(MemoryStream ms = new MemoryStream(Encoding.UTF8.GetBytes(json))){
				return (T)serializer.ReadObject(ms);
			}
		}
	}
}
