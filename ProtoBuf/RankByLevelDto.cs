/*
 * One row of the level ranking. It has the same four required fields and tags as
 * RankByChapterStarDto, except that tag 3 holds the level.
 */
using System;
using ProtoBuf;

namespace ProtoBuf
{
    [Serializable, ProtoContract(Name = @"RankByLevelDto")]
    public class RankByLevelDto : IExtensible
    {
        private int _player_id;
        /// <summary>
        /// The id is required, so it is written as a varint under tag 1 even when it is 0.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"player_id", DataFormat = DataFormat.TwosComplement)]
        public int player_id
        {
            get => _player_id;
            set => _player_id = value;
        }

        private string _player_name;
        /// <summary>
        /// Unlike MyRankDto.guild_name, this string starts as null rather than an empty string.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = @"player_name", DataFormat = DataFormat.Default)]
        public string player_name
        {
            get => _player_name;
            set => _player_name = value;
        }

        private int _level;
        /// <summary>
        /// Tag 3 is the only slot whose meaning differs from the chapter-star row. A shared reader
        /// that maps by tag must know which list it is reading.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name = @"level", DataFormat = DataFormat.TwosComplement)]
        public int level
        {
            get => _level;
            set => _level = value;
        }

        private int _profession;
        [ProtoMember(4, IsRequired = true, Name = @"profession", DataFormat = DataFormat.TwosComplement)]
        public int profession
        {
            get => _profession;
            set => _profession = value;
        }

        /// <summary>
        /// Unknown fields on a row are kept per row instance.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
