/*
 * Provides the shared MSBuild entry point for the specify-only tasks. Execute wraps the subclass's
 * Specify in output subscription and turns any exception into an error line and false. GetObjects
 * resolves a semicolon-separated list of names to entity keys.
 */
using Jalnora.Architecture.Common;
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Udm.Framework;
using Elderen.MsBuild.Tasks.Resources;
using Jalnora.Elderen.Common.Commands;
using Jalnora.MsBuild.Common;

namespace Elderen.MsBuild.Tasks
{
  public abstract class SpecifyOnlyBase : JalnoraTask
  {
    public int Model { get; set; }

    public override bool Execute()
    {
      bool success = true;

      // Without a KB nothing runs and the task reports success.
      if (KB != null)
      {
        OutputSubscribe();

        try
        {
          success = Specify();
        }
        catch (Exception e)
        {
          CommonServices.Output.AddErrorLine(e);
          success = false;
        }
        finally
        {
          OutputUnsubscribe();
        }
      }

      return success;
    }

    protected static IEnumerable<EntityKey> GetObjects(KBModel model, string objectNames)
    {
      IList<EntityKey> ret = new List<EntityKey>();

      if (!string.IsNullOrEmpty(objectNames))
      {
        // Tokens are neither trimmed nor filtered, so 'A;B;' yields 'A', 'B' and an empty token,
        // each passed to GetKey; only non-null keys are kept.
        string[] tokensOs = objectNames.Split(';');
        foreach (var s in tokensOs)
        {
          EntityKey objectKey = ObjectNameHelper.GetKey(model, s);
          if (objectKey != null) ret.Add(objectKey);
        }
      }
      return ret;
    }

    protected abstract bool Specify();
  }
}
