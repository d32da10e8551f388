// The part that the access manager's transactions written for this build share (role_bc, approle_bc, usermemrole_bc and
// repository_bc in 162; eventsuscription_bc, roleappprm_bc and userappprm_bc here), as no part holds them: the mode, the
// messages, the load by key and the save as the mode says. Each transaction gives its key, its row's read and its
// statements (its cursors).
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
   public abstract class SilentTrnBase : IGxSilentTrn
   {
      protected SilentTrnBase( IGxContext context )
      {
         this.context = context;
      }

      public IGxContext context { get; set; }

      public abstract void initialize( );

      public abstract void SetSDT( GxSilentTrnSdt sdt ,
                                   short sdtToBc );

      public string GetMode( )
      {
         return Gx_mode ;
      }

      public void SetMode( string mode )
      {
         Gx_mode = mode;
      }

      public int Errors( )
      {
         return AnyError ;
      }

      public msglist GetMessages( )
      {
         return messages ;
      }

      /// <summary>Reads the record of the key; GXM_keynfound (the next save inserts) when it is not stored.</summary>
      public void LoadKey( object[] key )
      {
         messages.removeAllItems();
         AnyError = 0;
         SetKey( key );
         if ( Exists( ) )
         {
            Load( );
            Gx_mode = "UPD";
         }
         else
         {
            AddMessage( "GXM_keynfound", "PrimaryKeyNotFound");
            Gx_mode = "INS";
         }
      }

      /// <summary>
      /// Inserts (GXM_noupdate for a key that is stored), or deletes or updates (GXM_keynfound for a key that is not), as
      /// the mode says; an insert leaves the record in update mode, a delete in insert mode.
      /// </summary>
      public void Save( )
      {
         messages.removeAllItems();
         AnyError = 0;
         bool exists = Exists( ) ;
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            if ( exists )
            {
               AddMessage( "GXM_noupdate", "DuplicatePrimaryKey");
               return  ;
            }
            Insert( DateTimeUtil.ServerNow( context, pr_default));
            Gx_mode = "UPD";
         }
         else if ( ! exists )
         {
            AddMessage( "GXM_keynfound", "PrimaryKeyNotFound");
         }
         else if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
         {
            Delete( );
            Gx_mode = "INS";
         }
         else
         {
            Update( DateTimeUtil.ServerNow( context, pr_default));
         }
      }

      /// <summary>Puts the key's values (in key order) into the record and empties its levels.</summary>
      protected abstract void SetKey( object[] key );

      /// <summary>Reads the row of the record's key into the buffers; whether it is stored.</summary>
      protected abstract bool Exists( );

      /// <summary>Copies the row that Exists read into the record, with its levels.</summary>
      protected abstract void Load( );

      /// <summary>Inserts the record, created and updated now, with its levels.</summary>
      protected abstract void Insert( DateTime now );

      /// <summary>Updates the stored record, updated now, and writes its levels anew.</summary>
      protected abstract void Update( DateTime now );

      /// <summary>Deletes the stored record with its levels.</summary>
      protected abstract void Delete( );

      protected void AddMessage( string messageId ,
                                 string id )
      {
         messages.addItem(context.GetMessage( messageId, ""), id, 1);
         AnyError = 1;
      }

      protected string Gx_mode = "INS" ;
      protected int AnyError ;
      protected msglist messages ;
      protected IDataStoreProvider pr_default ;
   }

}
