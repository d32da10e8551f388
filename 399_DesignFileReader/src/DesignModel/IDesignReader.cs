using System;
using DesignFileReader.Interfaces;

namespace DesignModel
{
    public interface IDesignReader
    {
        ///// <summary>
        ///// extract design file
        ///// </summary>
        ///// <param name="file"> - Input design file</param>
        ///// <param name="outputFolder">Extract path</param>
        ///// <returns>Returns IDesignFile with the information of the file and its objects</returns>
        [Obsolete("Deprecated, please use DeserializeDesignFile(DeserializeParameter parm) as needed", false)]
        IDesignFile DeserializeDesignFile(string file, string outputFolder);

        ///// <summary>
         ///// extract design file
         ///// </summary>
         ///// <param name="parm">Input design file, resources path and provider properties</param>
         ///// <returns>Returns IDesignFile with the information of the file and its objects</returns>
        IDesignFile DeserializeDesignFile(DeserializeParameter parm);


    }
}
