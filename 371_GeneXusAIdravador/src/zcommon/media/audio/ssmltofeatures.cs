/*
 * Turns the prosody attributes of an SSML text into numeric speed, pitch and volume values that
 * fit the ranges given in SdtSsmlRanges. ExecutePrivate treats the three attributes one after
 * another in the same way. A regex pulls the attribute value out of a text that starts with a
 * prosody element, and a chain of regex tests maps keywords, percentages or decibels onto the
 * range. The result is then truncated and clamped to the range's min and max. The input ranges,
 * the raw extracted values and the output are gathered into one JSON record and written through
 * the debug log procedure under this program's name.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Metadata;
namespace GeneXus.AI.dravador.zcommon.media.audio
{
   public class ssmltofeatures : GXProcedure
   {
      public ssmltofeatures( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("Carmine", false );
      }

      public ssmltofeatures( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
      }

      /// <summary>
      /// The features object created here is replaced in ExecutePrivate, so the caller receives the
      /// one built there.
      /// </summary>
      public void execute( string aP0_ssmlText ,
                           SdtSsmlRanges aP1_ssmlRanges ,
                           out SdtSsmlFeatures aP2_SsmlFeatures )
      {
         this.AV13ssmlText = aP0_ssmlText;
         this.AV12ssmlRanges = aP1_ssmlRanges;
         this.AV11SsmlFeatures = new SdtSsmlFeatures(context) ;
         initialize();
         ExecutePrivate();
         aP2_SsmlFeatures=this.AV11SsmlFeatures;
      }

      public SdtSsmlFeatures executeUdp( string aP0_ssmlText ,
                                         SdtSsmlRanges aP1_ssmlRanges )
      {
         execute(aP0_ssmlText, aP1_ssmlRanges, out aP2_SsmlFeatures);
         return AV11SsmlFeatures ;
      }

      public void executeSubmit( string aP0_ssmlText ,
                                 SdtSsmlRanges aP1_ssmlRanges ,
                                 out SdtSsmlFeatures aP2_SsmlFeatures )
      {
         this.AV13ssmlText = aP0_ssmlText;
         this.AV12ssmlRanges = aP1_ssmlRanges;
         this.AV11SsmlFeatures = new SdtSsmlFeatures(context) ;
         SubmitImpl();
         aP2_SsmlFeatures=this.AV11SsmlFeatures;
      }

      protected override void ExecutePrivate( )
      {
         AV10logProperties = new PrireNor();
         AV10logProperties.Set("Input", AV12ssmlRanges.ToJSonString(false, true));
         AV11SsmlFeatures = new SdtSsmlFeatures(context);
         // Template for the Parsing log entry; each placeholder is replaced by the raw attribute
         // text as extracted, before any mapping.
         AV9logMsg = "{\"afterSpeed\":\"%speed\",\"afterPitch\":\"%pitch\",\"afterVolume\":\"%volume\"}";
         /* Speed */
         AV14val = StringUtil.Trim( GxRegex.Replace( AV13ssmlText, "^<prosody.*?rate=\"(.*?)\".*?>.*<\\/prosody>.*$", "$1"));
         // If the text does not match the prosody pattern, Replace leaves it unchanged and the
         // whole trimmed text is tested below, which usually ends in the default branch; the same
         // holds for pitch and volume.
         AV9logMsg = StringUtil.StringReplace( AV9logMsg, "%speed", AV14val);
         if ( GxRegex.IsMatch(AV14val,"^(|medium|100%)$") )
         {
            // Midpoint of the range. Math.Round to 18 places keeps the fraction and the cast to
            // short truncates it, so min 1 and max 4 give 2.5 and then 2; the keyword branches
            // below behave the same way.
            AV11SsmlFeatures.gxTpr_Speed = (short)(System.Math.Round(NumberUtil.Trunc( (decimal)(AV12ssmlRanges.gxTpr_Speedmin+AV12ssmlRanges.gxTpr_Speedmax), 0)*0.5m, 18, MidpointRounding.ToEven));
         }
         else if ( GxRegex.IsMatch(AV14val,"^default$") )
         {
            AV11SsmlFeatures.gxTpr_Speed = (short)(AV12ssmlRanges.gxTpr_Speeddefault);
         }
         else if ( GxRegex.IsMatch(AV14val,"%$") && ! GxRegex.IsMatch(AV14val,"^-") )
         {
            // Only positive percentages get here; a negative one such as -20% falls to the default
            // speed. p% maps to min + p/100 × half the span, so with min 0 and max 10, 150% gives
            // 7.5 before rounding and 200% reaches max.
            AV8eps = (decimal)(1);
            AV8eps = (decimal)(AV8eps*NumberUtil.Val( GxRegex.Replace( AV14val, "^(.*)%$", "$1"), ".")/ (decimal)(100));
            AV8eps = (decimal)(AV8eps*(NumberUtil.Trunc( (decimal)(AV12ssmlRanges.gxTpr_Speedmax-AV12ssmlRanges.gxTpr_Speedmin), 0)*0.5m));
            AV8eps = (decimal)(AV8eps+AV12ssmlRanges.gxTpr_Speedmin);
            AV11SsmlFeatures.gxTpr_Speed = (short)(System.Math.Round(NumberUtil.Round( (decimal)(AV8eps), 0), 18, MidpointRounding.ToEven));
         }
         else if ( GxRegex.IsMatch(AV14val,"^x-fast$") )
         {
            AV11SsmlFeatures.gxTpr_Speed = (short)(AV12ssmlRanges.gxTpr_Speedmax);
         }
         else if ( GxRegex.IsMatch(AV14val,"^fast$") )
         {
            // fast and slow take 80% and 40% of trunc(min+max-1); with min 0 and max 10 that is
            // 7.2 and 3.6, truncated to 7 and 3.
            AV11SsmlFeatures.gxTpr_Speed = (short)(System.Math.Round(NumberUtil.Trunc( (decimal)(AV12ssmlRanges.gxTpr_Speedmin+AV12ssmlRanges.gxTpr_Speedmax-1), 0)*0.8m, 18, MidpointRounding.ToEven));
         }
         else if ( GxRegex.IsMatch(AV14val,"^slow$") )
         {
            AV11SsmlFeatures.gxTpr_Speed = (short)(System.Math.Round(NumberUtil.Trunc( (decimal)(AV12ssmlRanges.gxTpr_Speedmin+AV12ssmlRanges.gxTpr_Speedmax-1), 0)*0.4m, 18, MidpointRounding.ToEven));
         }
         else if ( GxRegex.IsMatch(AV14val,"^x-slow$") )
         {
            AV11SsmlFeatures.gxTpr_Speed = (short)(AV12ssmlRanges.gxTpr_Speedmin);
         }
         else
         {
            AV11SsmlFeatures.gxTpr_Speed = (short)(AV12ssmlRanges.gxTpr_Speeddefault);
         }
         // Clamping keeps every speed within [Speedmin, Speedmax], including the percentage
         // branch, which can go past the span: 300% with max 10 computes 15 and ends as 10.
         AV11SsmlFeatures.gxTpr_Speed = (short)(System.Math.Round(NumberUtil.Trunc((decimal)(AV11SsmlFeatures.gxTpr_Speed), 0), 18, MidpointRounding.ToEven));
         AV11SsmlFeatures.gxTpr_Speed = (short)((AV11SsmlFeatures.gxTpr_Speed>AV12ssmlRanges.gxTpr_Speedmax) ? AV12ssmlRanges.gxTpr_Speedmax : AV11SsmlFeatures.gxTpr_Speed);
         AV11SsmlFeatures.gxTpr_Speed = (short)((AV11SsmlFeatures.gxTpr_Speed<AV12ssmlRanges.gxTpr_Speedmin) ? AV12ssmlRanges.gxTpr_Speedmin : AV11SsmlFeatures.gxTpr_Speed);
         /* Pitch */
         AV14val = StringUtil.Trim( GxRegex.Replace( AV13ssmlText, "^<prosody.*?pitch=\"(.*?)\".*?>.*<\\/prosody>.*$", "$1"));
         AV9logMsg = StringUtil.StringReplace( AV9logMsg, "%pitch", AV14val);
         if ( GxRegex.IsMatch(AV14val,"^(|medium|[+-]?0%)$") )
         {
            // Unlike speed, the neutral pitch uses min+max-1, so min 0 and max 10 give 4.5,
            // truncated to 4; this branch also takes 0%, +0% and -0%.
            AV11SsmlFeatures.gxTpr_Pitch = (short)(System.Math.Round(NumberUtil.Trunc( (decimal)(AV12ssmlRanges.gxTpr_Pitchmin+AV12ssmlRanges.gxTpr_Pitchmax-1), 0)*0.5m, 18, MidpointRounding.ToEven));
         }
         else if ( GxRegex.IsMatch(AV14val,"^default$") )
         {
            AV11SsmlFeatures.gxTpr_Pitch = (short)(AV12ssmlRanges.gxTpr_Pitchdefault);
         }
         else if ( GxRegex.IsMatch(AV14val,"%$") )
         {
            // The sign comes from a leading minus; the replace strips a leading + or - and the
            // percent sign, so the number is read from a signed value such as +20%.
            AV8eps = (decimal)((GxRegex.IsMatch(AV14val,"^-") ? -1 : 1));
            AV8eps = (decimal)(AV8eps*NumberUtil.Val( GxRegex.Replace( AV14val, "^[+-](.*)%$", "$1"), ".")/ (decimal)(100));
            // Shifts the signed fraction so 0% sits at 0.5; a result outside 0..1 is reset to 0.5,
            // the midpoint, rather than clamped. With min 0 and max 10, +20% gives 0.7 and then 7,
            // while -60% gives -0.1, reset to 0.5, so 5.
            AV8eps = (decimal)((AV8eps+0.5m)/ (decimal)(1));
            AV8eps = (decimal)((AV8eps>Convert.ToDecimal( 1)) || (AV8eps<Convert.ToDecimal( 0)) ? 0.5m : AV8eps);
            AV8eps = (decimal)(AV8eps*(NumberUtil.Trunc( (decimal)(AV12ssmlRanges.gxTpr_Pitchmax-AV12ssmlRanges.gxTpr_Pitchmin), 0)));
            AV8eps = (decimal)(AV8eps+AV12ssmlRanges.gxTpr_Pitchmin);
            AV11SsmlFeatures.gxTpr_Pitch = (short)(System.Math.Round(NumberUtil.Round( (decimal)(AV8eps), 0), 18, MidpointRounding.ToEven));
         }
         else if ( GxRegex.IsMatch(AV14val,"^x-high$") )
         {
            AV11SsmlFeatures.gxTpr_Pitch = (short)(AV12ssmlRanges.gxTpr_Pitchmax);
         }
         else if ( GxRegex.IsMatch(AV14val,"^high$") )
         {
            // high and low take 80% and 40% of trunc(min+max-1), as fast and slow do for speed.
            AV11SsmlFeatures.gxTpr_Pitch = (short)(System.Math.Round(NumberUtil.Trunc( (decimal)(AV12ssmlRanges.gxTpr_Pitchmin+AV12ssmlRanges.gxTpr_Pitchmax-1), 0)*0.8m, 18, MidpointRounding.ToEven));
         }
         else if ( GxRegex.IsMatch(AV14val,"^low$") )
         {
            AV11SsmlFeatures.gxTpr_Pitch = (short)(System.Math.Round(NumberUtil.Trunc( (decimal)(AV12ssmlRanges.gxTpr_Pitchmin+AV12ssmlRanges.gxTpr_Pitchmax-1), 0)*0.4m, 18, MidpointRounding.ToEven));
         }
         else if ( GxRegex.IsMatch(AV14val,"^x-low$") )
         {
            AV11SsmlFeatures.gxTpr_Pitch = (short)(AV12ssmlRanges.gxTpr_Pitchmin);
         }
         else
         {
            AV11SsmlFeatures.gxTpr_Pitch = (short)(AV12ssmlRanges.gxTpr_Pitchdefault);
         }
         AV11SsmlFeatures.gxTpr_Pitch = (short)(System.Math.Round(NumberUtil.Trunc((decimal)(AV11SsmlFeatures.gxTpr_Pitch), 0), 18, MidpointRounding.ToEven));
         // Clamps the pitch into [Pitchmin, Pitchmax].
         AV11SsmlFeatures.gxTpr_Pitch = (short)((AV11SsmlFeatures.gxTpr_Pitch>AV12ssmlRanges.gxTpr_Pitchmax) ? AV12ssmlRanges.gxTpr_Pitchmax : AV11SsmlFeatures.gxTpr_Pitch);
         AV11SsmlFeatures.gxTpr_Pitch = (short)((AV11SsmlFeatures.gxTpr_Pitch<AV12ssmlRanges.gxTpr_Pitchmin) ? AV12ssmlRanges.gxTpr_Pitchmin : AV11SsmlFeatures.gxTpr_Pitch);
         /* Volume */
         AV14val = StringUtil.Trim( GxRegex.Replace( AV13ssmlText, "^<prosody.*?volume=\"(.*?)\".*?>.*<\\/prosody>.*$", "$1"));
         AV9logMsg = StringUtil.StringReplace( AV9logMsg, "%volume", AV14val);
         if ( GxRegex.IsMatch(AV14val,"^(silent|0d[Bb])$") )
         {
            // silent and an exact 0dB set volume 0, which the clamp below raises to Volumemin when
            // that is above 0.
            AV11SsmlFeatures.gxTpr_Volume = 0;
         }
         else if ( GxRegex.IsMatch(AV14val,"^(|medium)$") )
         {
            // Like speed and unlike pitch, the neutral volume uses min+max without the -1.
            AV11SsmlFeatures.gxTpr_Volume = (short)(System.Math.Round(NumberUtil.Trunc( (decimal)(AV12ssmlRanges.gxTpr_Volumemin+AV12ssmlRanges.gxTpr_Volumemax), 0)*0.5m, 18, MidpointRounding.ToEven));
         }
         else if ( GxRegex.IsMatch(AV14val,"^default$") )
         {
            AV11SsmlFeatures.gxTpr_Volume = (short)(AV12ssmlRanges.gxTpr_Volumedefault);
         }
         else if ( GxRegex.IsMatch(AV14val,"d[Bb]$") )
         {
            // A signed decibel value maps linearly from -4dB to +4dB across the range: (dB+4)/8 is
            // limited to 0..1, scaled by trunc(max-min) and offset by min. With min 0 and max 100,
            // +2dB gives 0.75 and 75, -6dB gives 0 and min, and +6dB gives 1 and max.
            AV8eps = (decimal)((GxRegex.IsMatch(AV14val,"^-") ? -1 : 1));
            // The replace needs a leading sign to strip it, so the number is read from forms such
            // as +2dB or -3dB.
            AV8eps = (decimal)(AV8eps*NumberUtil.Val( GxRegex.Replace( AV14val, "^[-\\+](.*)d[Bb]$", "$1"), "."));
            AV8eps = (decimal)((AV8eps+4)/ (decimal)(8));
            AV8eps = (decimal)((AV8eps>Convert.ToDecimal( 1)) ? 1 : AV8eps);
            AV8eps = (decimal)((AV8eps<Convert.ToDecimal( 0)) ? 0 : AV8eps);
            AV8eps = (decimal)(AV8eps*(NumberUtil.Trunc( (decimal)(AV12ssmlRanges.gxTpr_Volumemax-AV12ssmlRanges.gxTpr_Volumemin), 0)));
            AV8eps = (decimal)(AV8eps+AV12ssmlRanges.gxTpr_Volumemin);
            AV11SsmlFeatures.gxTpr_Volume = (short)(System.Math.Round(NumberUtil.Round( (decimal)(AV8eps), 0), 18, MidpointRounding.ToEven));
         }
         else if ( GxRegex.IsMatch(AV14val,"^x-loud$") )
         {
            AV11SsmlFeatures.gxTpr_Volume = (short)(AV12ssmlRanges.gxTpr_Volumemax);
         }
         else if ( GxRegex.IsMatch(AV14val,"^loud$") )
         {
            // loud and soft take 80% and 40% of trunc(min+max-1).
            AV11SsmlFeatures.gxTpr_Volume = (short)(System.Math.Round(NumberUtil.Trunc( (decimal)(AV12ssmlRanges.gxTpr_Volumemin+AV12ssmlRanges.gxTpr_Volumemax-1), 0)*0.8m, 18, MidpointRounding.ToEven));
         }
         else if ( GxRegex.IsMatch(AV14val,"^soft$") )
         {
            AV11SsmlFeatures.gxTpr_Volume = (short)(System.Math.Round(NumberUtil.Trunc( (decimal)(AV12ssmlRanges.gxTpr_Volumemin+AV12ssmlRanges.gxTpr_Volumemax-1), 0)*0.4m, 18, MidpointRounding.ToEven));
         }
         else if ( GxRegex.IsMatch(AV14val,"^x-soft$") )
         {
            AV11SsmlFeatures.gxTpr_Volume = (short)(AV12ssmlRanges.gxTpr_Volumemin);
         }
         else
         {
            AV11SsmlFeatures.gxTpr_Volume = (short)(AV12ssmlRanges.gxTpr_Volumedefault);
         }
         AV11SsmlFeatures.gxTpr_Volume = (short)(System.Math.Round(NumberUtil.Trunc((decimal)(AV11SsmlFeatures.gxTpr_Volume), 0), 18, MidpointRounding.ToEven));
         // Clamps the volume into [Volumemin, Volumemax].
         AV11SsmlFeatures.gxTpr_Volume = (short)((AV11SsmlFeatures.gxTpr_Volume>AV12ssmlRanges.gxTpr_Volumemax) ? AV12ssmlRanges.gxTpr_Volumemax : AV11SsmlFeatures.gxTpr_Volume);
         AV11SsmlFeatures.gxTpr_Volume = (short)((AV11SsmlFeatures.gxTpr_Volume<AV12ssmlRanges.gxTpr_Volumemin) ? AV12ssmlRanges.gxTpr_Volumemin : AV11SsmlFeatures.gxTpr_Volume);
         // The record holds three entries: Input with the ranges, Parsing with the raw attribute
         // values, and Output with the computed features.
         AV10logProperties.Set("Parsing", AV9logMsg);
         AV10logProperties.Set("Output", AV11SsmlFeatures.ToJSonString(false, true));
         AV9logMsg = AV10logProperties.ToJSonString();
         // The debug log receives the serialized record and this program's name as its source.
         new GeneXus.AI.dravador.zcommon.debug.log(context ).execute(  AV9logMsg,  AV15Pgmname) ;
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV11SsmlFeatures = new SdtSsmlFeatures(context);
         AV10logProperties = new PrireNor();
         AV9logMsg = "";
         AV14val = "";
         AV15Pgmname = "";
         // Program name passed with the log entry.
         AV15Pgmname = "DravaDor.zCommon.Media.Audio.SsmlToFeatures";
         AV15Pgmname = "DravaDor.zCommon.Media.Audio.SsmlToFeatures";
      }

      private decimal AV8eps ;
      private string AV15Pgmname ;
      private string AV13ssmlText ;
      private string AV9logMsg ;
      private string AV14val ;
      private PrireNor AV10logProperties ;
      private SdtSsmlRanges AV12ssmlRanges ;
      private SdtSsmlFeatures AV11SsmlFeatures ;
      private SdtSsmlFeatures aP2_SsmlFeatures ;
   }

}
