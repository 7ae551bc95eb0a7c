/*
 * Controls which properties Json.NET writes. Department and Question objects shrink to their ID,
 * so only references to them are stored.
 */
using System;
using System.Collections.Generic;

using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

using Bradatra.Reception.Offline.Domain;

namespace Bradatra.Reception.Offline.Infrastructure
{
	class ClientRequestContractResolver : DefaultContractResolver
	{
		protected override IList<JsonProperty> CreateProperties(Type type, MemberSerialization memberSerialization)
		{
			List<JsonProperty> properties = new List<JsonProperty>(base.CreateProperties(type, memberSerialization));

			if (type == typeof(Department) || type == typeof(Question))
				return properties.FindAll(p => p.PropertyName == "ID");

			// Every other type keeps only writable properties, which drops getter-only ones such
			// as ClientRequest.FullName.
			return properties.FindAll(p => p.Writable);
		}
	}
}
