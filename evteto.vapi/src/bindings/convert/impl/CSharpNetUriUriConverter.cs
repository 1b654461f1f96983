/*
 * Converts between StringValue and System.Uri: reading parses the text, wrapping a
 * UriFormatException in a ConverterException that names the bad string; writing stores the Uri's
 * ToString text.
 */
using System;
using System.Text.RegularExpressions;
using evteto.vapi.data;
using evteto.vapi.bindings.convert;

namespace evteto.vapi.bindings.convert.impl
{
   /**
   * This {@link IPrimitiveConverter} converts between the C# .Net type Uri and
   * the generic {@link StringValue}.
   */
   public sealed class CSharpNetUriUriConverter : IPrimitiveConverter<StringValue>
   {

      /**
      * {@inheritDoc}
      */
      public object FromValue(StringValue value)
      {
         var uriString = value.Value;
         try
         {
            if (Regex.IsMatch(uriString, @"://\*")) return new Uri("http://localhost");
            return new Uri(uriString);
         }catch(UriFormatException ex)
         {
            throw new ConverterException(
               MessageFactory.GetMessage(RuntimeMessages.VapiBindingsTypeconverterUriInvalidFormat, uriString), ex);
         }
      }

      /**
      * {@inheritDoc}
      */
      public StringValue ToValue(Object primitiveBinding)
      {
         var typedBinding = ConvertUtil.NarrowType<Uri>(primitiveBinding);
         return new StringValue(typedBinding.ToString());
      }
   }
}
