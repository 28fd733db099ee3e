/*
 * Describes how one Connect profile field is handled at registration and in the member panel, as a
 * record the field setting cache finds by Id or by field.
 */
using BriroRex.Comm.Root.Core.Abstractions.Enumerations;
using BriroRex.Core.Abstractions.Enumerations;

namespace BriroRex.Comm.Root.Core.Abstractions.Cache
{
    /// <summary>
    /// Connect フィールド設定のキャッシュのエントリを表わすモデル。
    /// </summary>
    public class ConnectFieldSettingCacheEntry
    {
        public int Id { get; set; }

        /// <summary>
        /// A second lookup key besides Id, since the cache can also resolve an entry by this field.
        /// </summary>
        public ConnectField Field { get; set; }

        /// <summary>
        /// 登録時のフィールドの入力の取扱いの定義。
        /// </summary>
        public FieldRequirement RegistrationRequirement { get; set; }

        /// <summary>
        /// 会員向けパネルの自分のフィールド表示の取扱いの定義。
        /// </summary>
        public FieldRequirement PanelRequirement { get; set; }
    }
}
