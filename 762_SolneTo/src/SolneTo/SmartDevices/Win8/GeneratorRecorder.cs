/*
 * Routes recordable actions to named channels, but only while recording is switched on. A recorder
 * starts stopped: Record() with no arguments starts it, Stop or Reset ends it, and actions sent in
 * between reach the channel registered under that name. DirectoryChannel turns each
 * GenerateTemplateAction into a JSON file in its directory and drops every other action type.
 */
using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json;
namespace SolneTo.SmartDevices.Win8
{
    public abstract class GeneratorRecorder
    {
        private bool stop;
        public Dictionary<string, Channel> Channels;

        public GeneratorRecorder(Channel defaultChannel)
        {
            Channels = new Dictionary<string, Channel>();
            // Starting stopped means actions sent before Record() are dropped.
            stop = true;

            Channels[Root.Name] = defaultChannel;
        }

        public virtual void Stop()
        {
            stop = true;
        }

        public virtual void Reset()
        {
            Stop();
        }

        public void Record()
        {
            stop = false;
        }

        public bool IsRecording()
        {
            return !stop;
        }

        public void Record(RecordableAction action)
        {
            Record(Root.Name, action);
        }

        public void Record(string channelName, RecordableAction action)
        {
            if (!IsRecording()) return;
            Channel target;
            // An action for an unregistered channel name is dropped silently.
            if (Channels.TryGetValue(channelName, out target))
            {
                target.AddAction(action);
            }
        }
    }

    public abstract class RecordableAction
    {
        public abstract string Name
        {
            get;
        }
    }

    public abstract class Channel
    {
        public abstract void AddAction(RecordableAction action);
    }

    public class DirectoryChannel : Channel
    {
        private string path;
        public DirectoryChannel(string directory)
        {
            Directory.CreateDirectory(directory);
            path = directory;
        }

        public override void AddAction(RecordableAction action)
        {
            if (action is GenerateTemplateAction genTemplateAction)
            {
                var serializer = JsonSerializer.Create(new JsonSerializerSettings());

                using (var sw = new StringWriter())
                {
                    serializer.Serialize(sw, genTemplateAction);
                    // The file is named after the action's Name, so an action with the same Name
                    // overwrites the earlier file.
                    File.WriteAllText(Path.Combine(path, genTemplateAction.Name), sw.ToString());
                }

            }
        }
    }

}
