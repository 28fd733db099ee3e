/*
 * Defines the public policy group for forum topics, with read, create, update and delete policy
 * names.
 */
using BriroRex.Core.Abstractions.Indexes;
using BriroRex.Core.Abstractions.Security;

namespace BriroRex.Comm.Root.Core.Abstractions.Security.Policies.Public
{
    public class ForumTopicPolicies : INameIndex, IPolicyGroup {
        
        public string Identifier {
            get { return("ForumTopics"); }
        }

        public const string READ = "PublicReadForumTopics";
        public const string CREATE = "PublicCreateForumTopics";
        public const string UPDATE = "PublicUpdateForumTopics";
        /// <summary>
        /// This is one of only two public groups in these files with a DELETE name, alongside
        /// connect member complaints.
        /// </summary>
        public const string DELETE = "PublicDeleteForumTopics";
    }
}
