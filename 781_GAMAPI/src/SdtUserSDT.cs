using System;

namespace GAM.API
{
   /// <summary>
   /// A GAM user: the members of the user record that Jalnora.Common.GAMInterop maps.
   /// </summary>
   public class SdtUserSDT
   {
      public long gxTpr_Id { get; set; }

      public string gxTpr_Guid { get; set; } = "";

      public string gxTpr_Namespace { get; set; } = "";

      public string gxTpr_Authenticationtypename { get; set; } = "";

      public string gxTpr_Name { get; set; } = "";

      public string gxTpr_Email { get; set; } = "";

      public string gxTpr_Password { get; set; } = "";

      public string gxTpr_Firstname { get; set; } = "";

      public string gxTpr_Lastname { get; set; } = "";

      public bool gxTpr_Isactive { get; set; }

      public bool gxTpr_Isblocked { get; set; }

      public bool gxTpr_Isdeleted { get; set; }

      public DateTime gxTpr_Datelastchangepassword { get; set; }
   }
}
