/*
 * System.Text.Json converter that stores each ICouponReward as {"type": n, "data": {...}}, with n
 * taken from CouponRewardMap, and reads that shape back into the concrete class.
 */
using System;
using System.Text.Json;
using System.Text.Json.Serialization;
using DalleRio.Web.Domain.Enums.Coupons;
using DalleRio.Web.Domain.Models.Resources.Coupons.Rewards;

namespace DalleRio.Web.Domain.Models.Resources.Coupons.Serialization
{
    public class CouponRewardConverterDiscriminator : JsonConverter<ICouponReward>
    {
        public override ICouponReward Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
        {
            // Assumes the reader sits on the outer StartObject and that type comes before data.
            // Two reads reach the type number, two more reach the start of data, and the final
            // read lands on the outer EndObject.
            reader.Read();
            reader.Read();
            Type type = CouponRewardMap.GetCouponRewardType((CouponRewardTypes)reader.GetInt32());
            reader.Read();
            reader.Read();
            // Uses the shared coupon options rather than the passed ones, so nested rules, rewards
            // and exceptions go through the same converters.
            ICouponReward result = (ICouponReward)JsonSerializer.Deserialize(ref reader, type, CouponSerializer.JsonSerializerOptions);
            reader.Read();

            return result;
        }

        public override void Write(Utf8JsonWriter writer, ICouponReward couponReward, JsonSerializerOptions options)
        {
            CouponRewardTypes type = CouponRewardMap.GetCouponRewardType(couponReward.GetType());

            if (type == CouponRewardTypes.Unknown)
            {
                throw new NotImplementedException("A coupon reward of type '" + couponReward.GetType().FullName + "' with CouponRewardType 'Unknown' is encountered. " +
                                                  "Please add a [CouponRewardType(...)] to the coupon reward.");
            }

            writer.WriteStartObject();
            writer.WriteNumber("type", (int)type);
            writer.WritePropertyName("data");
            // Serializing as the concrete runtime type writes all of its properties and does not
            // route back into this converter, which handles only ICouponReward.
            Type runtimeType = couponReward.GetType();
            JsonSerializer.Serialize(writer, couponReward, runtimeType, CouponSerializer.JsonSerializerOptions);
            writer.WriteEndObject();
        }
    }
}
