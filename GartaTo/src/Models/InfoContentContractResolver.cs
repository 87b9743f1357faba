/*
 * A Newtonsoft contract resolver that forces the properties with JSON names id, imageUrl,
 * imageUrls, ownerId and adminId to be serialized even when they would otherwise be ignored, for
 * example by JsonIgnore. It also writes each property name to debug output.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using System;

namespace GartaTo.Models
{
    public class InfoContentContractResolver : DefaultContractResolver
    {
        protected override JsonProperty CreateProperty(System.Reflection.MemberInfo member, MemberSerialization memberSerialization)
        {
            JsonProperty property = base.CreateProperty(member, memberSerialization);
            // Compares the JSON name case-sensitively, so a property named Id without a
            // JsonProperty attribute does not match "id" and is not forced.
            if(property.PropertyName.Equals("id") || property.PropertyName.Equals("imageUrl") || property.PropertyName.Equals("imageUrls") || property.PropertyName.Equals("ownerId")  || property.PropertyName.Equals("adminId"))
            {
                System.Diagnostics.Debug.WriteLine("property forced: " + property.PropertyName);
                property.Ignored = false;
            }
            else
                System.Diagnostics.Debug.WriteLine("property: " + property.PropertyName);

            return property;
        }
    }
}
