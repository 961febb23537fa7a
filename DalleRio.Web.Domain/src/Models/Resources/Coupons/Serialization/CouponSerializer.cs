/*
 * Single entry point for turning a CouponConfig into JSON and back. It uses one shared options
 * instance that registers the reward, rule and exception discriminator converters.
 */
using System.Text.Json;
using System.Text.Json.Serialization;

namespace DalleRio.Web.Domain.Models.Resources.Coupons.Serialization
{
    public class CouponSerializer
    {
        /// <summary>
        /// The converters reuse these same options for nested objects, so a change here affects
        /// every level of a coupon's JSON.
        /// </summary>
        public static readonly JsonSerializerOptions JsonSerializerOptions;

        static CouponSerializer()
        {
            // Fields are included as well as properties, and null members are omitted when
            // writing.
            JsonSerializerOptions = new JsonSerializerOptions { IncludeFields = true, DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull };
            JsonSerializerOptions.Converters.Add(new CouponRewardConverterDiscriminator());
            JsonSerializerOptions.Converters.Add(new CouponRuleConverterDiscriminator());
            JsonSerializerOptions.Converters.Add(new CouponExceptionConverterDiscriminator());
        }

        public static string Serialize(CouponConfig couponConfig)
        {
            return JsonSerializer.Serialize(couponConfig.Clean(), JsonSerializerOptions);
        }

        public static CouponConfig Deserialize(string json)
        {
            return JsonSerializer.Deserialize<CouponConfig>(json, JsonSerializerOptions);
        }
    }
}
