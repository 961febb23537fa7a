/*
 * Converter that writes each ICouponRule as {"type": n, "data": {...}}, with n taken from
 * CouponRuleMap, and reads that shape back by resolving n to the rule class.
 */
using System;
using System.Text.Json;
using System.Text.Json.Serialization;
using DalleRio.Web.Domain.Enums.Coupons;
using DalleRio.Web.Domain.Models.Resources.Coupons.Rules;

namespace DalleRio.Web.Domain.Models.Resources.Coupons.Serialization
{
    public class CouponRuleConverterDiscriminator : JsonConverter<ICouponRule>
    {
        public override ICouponRule Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
        {
            // Relies on a fixed layout. From the outer StartObject, two reads land on the type
            // number and two more on the start of data; properties in another order, or extra
            // properties, break this.
            reader.Read();
            reader.Read();
            Type type = CouponRuleMap.GetCouponRuleType((CouponRuleTypes)reader.GetInt32());
            reader.Read();
            reader.Read();
            ICouponRule result = (ICouponRule)JsonSerializer.Deserialize(ref reader, type, CouponSerializer.JsonSerializerOptions);
            // Advances from the end of data onto the outer EndObject, where a converter must leave
            // the reader.
            reader.Read();

            return result;
        }

        public override void Write(Utf8JsonWriter writer, ICouponRule couponRule, JsonSerializerOptions options)
        {
            CouponRuleTypes type = CouponRuleMap.GetCouponRuleType(couponRule.GetType());

            // Reached only when a class's attribute names Unknown; a class with no attribute has
            // already thrown inside CouponRuleMap.
            if (type == CouponRuleTypes.Unknown)
            {
                throw new NotImplementedException("A coupon rule of type '" + couponRule.GetType().FullName + "' with CouponRuleType 'Unknown' is encountered. " +
                                                  "Please add a [CouponRuleType(...)] to the coupon rule.");
            }

            writer.WriteStartObject();
            writer.WriteNumber("type", (int)type);
            writer.WritePropertyName("data");
            Type runtimeType = couponRule.GetType();
            JsonSerializer.Serialize(writer, couponRule, runtimeType, CouponSerializer.JsonSerializerOptions);
            writer.WriteEndObject();
        }
    }
}
