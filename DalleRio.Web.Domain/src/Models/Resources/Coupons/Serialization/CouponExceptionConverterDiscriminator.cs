/*
 * Converts ICouponException to and from a JSON wrapper {"type": number, "data": object}.
 * CouponExceptionMap links the number to the concrete class. Write maps the runtime class to its
 * number and serializes the payload as that class. Read maps the number back to a class and
 * deserializes the payload. Both use CouponSerializer's options instead of the ones passed in.
 */
using DalleRio.Web.Domain.Enums.Coupons;
using DalleRio.Web.Domain.Models.Resources.Coupons.Exceptions;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace DalleRio.Web.Domain.Models.Resources.Coupons.Serialization;

public class CouponExceptionConverterDiscriminator : JsonConverter<ICouponException>
{
    public override ICouponException Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
    {
        // The reader starts on the wrapper's start object. These reads land on the "type" value,
        // so "type" must be the first property.
        reader.Read();
        reader.Read();
        var type = CouponExceptionMap.GetCouponExceptionType((CouponExceptionTypes)reader.GetInt32());
        // These reads step past the "data" name onto the payload's start object.
        reader.Read();
        reader.Read();

        var couponException = (ICouponException)JsonSerializer.Deserialize(ref reader, type, CouponSerializer.JsonSerializerOptions);

        // Deserialize stops on the payload's end. This read moves onto the wrapper's end object,
        // where a converter must finish.
        reader.Read();

        return couponException;
    }

    public override void Write(Utf8JsonWriter writer, ICouponException couponException, JsonSerializerOptions options)
    {
        var couponExceptionType = CouponExceptionMap.GetCouponExceptionType(couponException.GetType());

        // An unmapped class throws before anything is written, so no half-written object is left.
        if (couponExceptionType == CouponExceptionTypes.Unknown)
        {
            throw new NotImplementedException($"A coupon exception of type '{couponException.GetType().FullName}' with CouponExceptionType 'Unknown' is encountered. Please add a [CouponExceptionType(...)] to the coupon exception.");
        }

        writer.WriteStartObject();
        writer.WriteNumber("type", (int)couponExceptionType);
        writer.WritePropertyName("data");
        // Using the runtime class puts its own properties into the payload, and this
        // interface-only converter is not re-entered.
        var type = couponException.GetType();
        JsonSerializer.Serialize(writer, couponException, type, CouponSerializer.JsonSerializerOptions);
        writer.WriteEndObject();
    }
}
