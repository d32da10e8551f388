/*
 * Maps the PKI error codes 100 to 111 to message texts in a static table that the static
 * constructor builds once. getDescription returns the text for one code after passing it through
 * the context's GetMessage; getValues returns all twelve codes as a new collection in ascending
 * order.
 */
using System;
using System.Collections;
using GeneXus.Utils;
namespace GXflow.Programs {
   public class gxdomaincapkierrors
   {
      private static Hashtable domain = new Hashtable();
      static gxdomaincapkierrors ()
      {
         domain[(short)100] = "Cannot read the signed file";
         domain[(short)101] = "Cannot read certificate from disk";
         domain[(short)102] = "Digital signature is not encoded in Base64";
         domain[(short)103] = "Cannot parse the certificate";
         domain[(short)104] = "Received digital signature does not match with calculated one";
         domain[(short)105] = "A certificate is either expired or not yet valid";
         domain[(short)106] = "Certificate is untrusted";
         domain[(short)107] = "One or more certificates in the certification chain were revoked";
         domain[(short)108] = "Could not execute the verification process due to an unexpected error";
         domain[(short)109] = "Certificate already exist in database";
         domain[(short)110] = "CERTIFICATE_DOES_NOT_EXIST";
         domain[(short)111] = "CERTIFICATE_HAS_SIGNED_CONTENTS";
      }

      public static string getDescription( GeneXus.Application.IGxContext context ,
                                           short key )
      {
         String value;
         // The short parameter matches the boxed short keys; a code below 100 or above 111 finds
         // no entry, and null goes on to GetMessage.
         value = (String)(domain[key]);
         return context.GetMessage( value, "") ;
      }

      public static GxSimpleCollection getValues( )
      {
         GxSimpleCollection value = new GxSimpleCollection();
         System.Collections.ArrayList keys = new System.Collections.ArrayList(domain.Keys);
         // Hashtable enumeration order is unspecified, so the sort is what makes the result run
         // 100, 101 and on up to 111.
         keys.Sort();
         foreach (short key in keys)
         {
            value.Add(key);
         }
         return value;
      }

   }

}
