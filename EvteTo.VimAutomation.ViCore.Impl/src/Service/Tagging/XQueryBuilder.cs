/*
 * Holds XQuery text templates that read inventory, tag and category documents from a query
 * service. They list tags, categories, tagged entities and port groups. Each template is a
 * composite format string: {0} to {3} mark text the caller splices in, and doubled braces become
 * the single braces XQuery uses for enclosed expressions once formatted. Larger queries are joined
 * at compile time from three pieces: a shared prefix with namespaces and helper functions, a
 * variant body that ends in return, and a shared output tail that turns each matched document into
 * an entity element with its tags. The V50 variants read tag ids from document metadata, while the
 * V60 variants walk TagAssociation records in the tagging document.
 */
namespace EvteTo.VimAutomation.ViCore.Impl.V1.Service.Tagging
{
   /// <summary>
   /// Has no state and no methods; every member is a public const string, so the compiler resolves
   /// the concatenations between them and each field is a whole template until it is formatted.
   /// </summary>
   internal class XQueryBuilder
   {
      // Shared XQuery constants amonst different commands
      public const string TAG_ASSIGNMENTS_ON_OBJECT = @"
declare namespace qs = 'urn:evteto:queryservice';
declare namespace is = 'urn:inventoryservice';
declare namespace vim25='urn:vim25';
declare default element namespace 'urn:vim25';
declare namespace xlink = 'http://www.w3.org/1999/xlink';

import module namespace tagging = 'urn:evteto:queryservice:tagging' at '/builtin-functions/tagging';

declare function local:GetTagByObject($objId) {{
   let $tags := /is:InventoryServiceTag[@qs:id = tagging:tagsOnDoc($objId)]
   for $tag in $tags
      let $category := /is:InventoryServiceCategory[@qs:id = $tag/is:category/@xlink:href]
      return
         <tag id='{{$tag/@qs:id}}' xmlns=''>
            <category id='{{$category/@qs:id}}'>                      
               <name>{{$category/is:info/is:name/text()}}</name>
            </category>
            <name>{{$tag/is:info/is:name/text()}}</name>
            <description>{{$tag/is:info/is:description/text()}}</description>
         </tag>
}};

let $doc := /*[@qs:id = '{0}']
return
   if ($doc/fn:local-name(/*) = 'VirtualMachine') then
      <entity id='{{$doc/@qs:id}}' name='{{$doc/vim25:name/text()}}' xmlns=''>
         <additionalInfo>
            <isTemplate>{{$doc/vim25:config/vim25:template/text()}}</isTemplate>
         </additionalInfo>
         {{local:GetTagByObject($doc/@qs:id)}}
      </entity>
   else
      <entity id='{{$doc/@qs:id}}' name='{{$doc/vim25:name/text()}}' xmlns=''>
         {{local:GetTagByObject($doc/@qs:id)}}
      </entity>
";

      /// <summary>
      /// Formats with {0} as a port group key and {1} as a host id, both placed inside quotes. The
      /// port group is looked up by key in that host's network config. Its virtual switch is the
      /// one whose qs:id ends the port group's vswitch link. The Network is the one among the
      /// host's network links whose name equals the port group's spec name. The entity holds the
      /// port group key, host id and switch key in additionalInfo, followed by one tag element per
      /// tag on that network.
      /// </summary>
      public const string TAG_ASSIGNMENTS_ON_PORTGROUP = @"
declare namespace qs = 'urn:evteto:queryservice';
declare namespace is = 'urn:inventoryservice';
declare namespace vim25='urn:vim25';
declare default element namespace 'urn:vim25';
declare namespace xlink = 'http://www.w3.org/1999/xlink';

import module namespace tagging = 'urn:evteto:queryservice:tagging' at '/builtin-functions/tagging';

declare function local:GetTagByObject($objId) {{
   let $tags := /is:InventoryServiceTag[@qs:id = tagging:tagsOnDoc($objId)]
   for $tag in $tags
      let $category := /is:InventoryServiceCategory[@qs:id = $tag/is:category/@xlink:href]
      return
         <tag id='{{$tag/@qs:id}}' xmlns=''>
            <category id='{{$category/@qs:id}}'>                      
               <name>{{$category/is:info/is:name/text()}}</name>
            </category>
            <name>{{$tag/is:info/is:name/text()}}</name>
            <description>{{$tag/is:info/is:description/text()}}</description>
         </tag>
}};

declare function local:GetNetworkByPortGroup($portgroup, $host) {{
   let $networkIds := $host/network/@xlink:href
   let $network := //Network[@qs:id = $networkIds and name = $portgroup/spec/name]
   return $network
}};

let $portgroupKey := '{0}'
let $host := //HostSystem[@qs:id = '{1}']
let $portgroup := $host/config/network/portgroup[key = $portgroupKey]
let $vswitch := $host/config/network/vswitch[fn:ends-with($portgroup/vswitch/@xlink:href, @qs:id)]
let $doc := local:GetNetworkByPortGroup($portgroup, $host)
return
   <entity id='{{$doc/@qs:id}}' name='{{$doc/vim25:name/text()}}' xmlns=''>
      <additionalInfo>
         <portgroup>
            <key>{{$portgroup/vim25:key/text()}}</key>
            <hostId>{{data($host/@qs:id)}}</hostId>
            <vSwitchKey>{{$vswitch/vim25:key/text()}}</vSwitchKey>
         </portgroup>
      </additionalInfo>
      {{local:GetTagByObject($doc/@qs:id)}}
   </entity>
";

      /// <summary>
      /// Start of both category-filtered assignment queries; it ends with let clauses, so a body
      /// with for and return must follow. {1} is a comma-separated list of XQuery string literals
      /// of category ids, wrapped in parentheses to form a sequence. $tagsInCategory is the ids of
      /// every tag whose category link is in that list, and GetTagByObject keeps only tags that are
      /// both on the object and in that set. is-value-in-sequence uses general comparison, so it is
      /// true when the value equals any member; value-intersect gives the distinct values of the
      /// first sequence also found in the second.
      /// </summary>
      public const string TAG_ASSIGNMENTS_BY_CATEGORY_SHARED_PREFIX_CODE = @"
declare namespace qs = 'urn:evteto:queryservice';
declare namespace is = 'urn:inventoryservice';
declare namespace vim25='urn:vim25';
declare default element namespace 'urn:vim25';
declare namespace xlink='http://www.w3.org/1999/xlink';
import module namespace tagging = 'urn:evteto:queryservice:tagging' at '/builtin-functions/tagging';

declare namespace functx = 'http://www.functx.com'; 
declare function functx:is-value-in-sequence 
  ( $value as xs:anyAtomicType? ,
    $seq as xs:anyAtomicType* )  as xs:boolean {{
       
   $value = $seq
}} ;

declare function functx:value-intersect 
  ( $arg1 as xs:anyAtomicType* ,
    $arg2 as xs:anyAtomicType* )  as xs:anyAtomicType* {{
       
  distinct-values($arg1[.=$arg2])
}} ;

declare function local:GetTagByObject($objId, $tagsInCategory) {{
   let $tags := /is:InventoryServiceTag[@qs:id = tagging:tagsOnDoc($objId) and functx:is-value-in-sequence(@qs:id, $tagsInCategory)]
   for $tag in $tags
      let $category := /is:InventoryServiceCategory[@qs:id = $tag/is:category/@xlink:href]
      return
         <tag id='{{$tag/@qs:id}}' xmlns=''>
            <category id='{{$category/@qs:id}}'>                      
               <name>{{$category/is:info/is:name/text()}}</name>
            </category>
            <name>{{$tag/is:info/is:name/text()}}</name>
            <description>{{$tag/is:info/is:description/text()}}</description>
         </tag>
}};

declare function local:GetPortGroupInfoByNetwork($networkName, $hostLink) {{
   let $host := //HostSystem[@qs:id = $hostLink]
   let $portgroup := $host/config/network/portgroup[spec/name = $networkName]
   let $vswitch := $host/config/network/vswitch[fn:ends-with($portgroup/vswitch/@xlink:href, @qs:id)]
   return
      <additionalInfo xmlns=''>
         <portgroup>
            <key>{{$portgroup/vim25:key/text()}}</key>
            <hostId>{{data($host/@qs:id)}}</hostId>
            <vSwitchKey>{{$vswitch/vim25:key/text()}}</vSwitchKey>
         </portgroup>
      </additionalInfo>
}};

let $categoryList := ({1})
let $tagsInCategory := /is:InventoryServiceTag[functx:is-value-in-sequence(is:category/@xlink:href, $categoryList)]/@qs:id
";

      public const string TAG_ASSIGNMENTS_BY_CATEGORY_OUTPUT_SELECTION_SHARED_CODE = @"
   if ($doc/fn:local-name(/*) = 'Network') then
      let $networkName := data($doc/*/name)
      for $host in $doc/*/host
         return
            <entity id='{{$doc/*/@qs:id}}' name='{{$doc/*/vim25:name/text()}}' xmlns=''>
               {{local:GetPortGroupInfoByNetwork($networkName, $host/@xlink:href)}}
               {{local:GetTagByObject($doc/*/@qs:id, $tagsInCategory)}}
            </entity>
   else if ($doc/fn:local-name(/*) = 'VirtualMachine') then
      <entity id='{{$doc/*/@qs:id}}' name='{{$doc/*/vim25:name/text()}}' xmlns=''>
         <additionalInfo xmlns=''>
            <isTemplate>{{$doc/*/vim25:config/vim25:template/text()}}</isTemplate>
         </additionalInfo>
         {{local:GetTagByObject($doc/*/@qs:id, $tagsInCategory)}}
      </entity>
   else
      <entity id='{{$doc/*/@qs:id}}' name='{{$doc/*/vim25:name/text()}}' xmlns=''>
         {{local:GetTagByObject($doc/*/@qs:id, $tagsInCategory)}}
      </entity>
";

      /// <summary>
      /// Formats with {0} as an id suffix and {1} as the category list. Each document's 'tags'
      /// metadata is split on whitespace and intersected with $tagsInCategory. The document is kept
      /// only if at least one id is shared and its root qs:id ends with {0}. For example, metadata
      /// 't1 t7' with category tags (t7, t9) intersects to (t7), the count is 1, and the document
      /// is output.
      /// </summary>
      public const string TAG_ASSIGNMENTS_BY_CATEGORY_V50 = TAG_ASSIGNMENTS_BY_CATEGORY_SHARED_PREFIX_CODE + @"
let $docs := doc('.')[fn:count(functx:value-intersect(fn:tokenize(xhive:metadata(., 'tags'), '\s'), $tagsInCategory)) > 0 and fn:ends-with(*/@qs:id, '{0}')]
for $doc in $docs
   return
" + TAG_ASSIGNMENTS_BY_CATEGORY_OUTPUT_SELECTION_SHARED_CODE;

      // IMPORTANT NOTE
      // limitation in XQuery to return document node -> cannot be wrapped into some element -> 
      // funtion is declared that is not taking uri param value from the end of xquery but must be defined within xquery code
      // currently there is no mechanism to filter by objectId
      public const string TAG_ASSIGNMENTS_BY_CATEGORY_V60 = TAG_ASSIGNMENTS_BY_CATEGORY_SHARED_PREFIX_CODE + @"
for $tagAssociation in doc('/tagging')//is:TagAssociation[fn:empty(xhive:metadata(., 'deleted')) and functx:is-value-in-sequence(is:tag/@xlink:href, $tagsInCategory)]
let $objectUriId := $tagAssociation/is:object/@xlink:href
let $doc := doc('/')[(*/@qs:id=$objectUriId or */@qs:resource=$objectUriId) and fn:ends-with(*/@qs:id, '{0}')]
   return
" + TAG_ASSIGNMENTS_BY_CATEGORY_OUTPUT_SELECTION_SHARED_CODE;

      /// <summary>
      /// Prefix for the unfiltered assignment queries, with the same namespaces and helpers as the
      /// category prefix. Here GetTagByObject returns every tag on the object and no
      /// $tagsInCategory is defined, so it pairs with
      /// ALL_TAG_ASSIGNMENTS_OUTPUT_SELECTION_SHARED_CODE, whose calls pass one argument. It binds
      /// nothing at the top level, which leaves the body to open the FLWOR.
      /// </summary>
      public const string ALL_TAG_ASSIGNMENTS_SHARED_PREFIX_CODE = @"
declare namespace qs = 'urn:evteto:queryservice';
declare namespace is = 'urn:inventoryservice';
declare namespace vim25='urn:vim25';
declare default element namespace 'urn:vim25';
declare namespace xlink='http://www.w3.org/1999/xlink';

import module namespace tagging = 'urn:evteto:queryservice:tagging' at '/builtin-functions/tagging';

declare function local:GetTagByObject($objId) {{
   let $tags := /is:InventoryServiceTag[@qs:id = tagging:tagsOnDoc($objId)]
   for $tag in $tags
      let $category := /is:InventoryServiceCategory[@qs:id = $tag/is:category/@xlink:href]
      return
         <tag id='{{$tag/@qs:id}}' xmlns=''>
            <category id='{{$category/@qs:id}}'>                      
               <name>{{$category/is:info/is:name/text()}}</name>
            </category>
            <name>{{$tag/is:info/is:name/text()}}</name>
            <description>{{$tag/is:info/is:description/text()}}</description>
         </tag>
}};

declare function local:GetPortGroupInfoByNetwork($networkName, $hostLink) {{
   let $host := //HostSystem[@qs:id = $hostLink]
   let $portgroup := $host/config/network/portgroup[spec/name = $networkName]
   let $vswitch := $host/config/network/vswitch[fn:ends-with($portgroup/vswitch/@xlink:href, @qs:id)]
   return
      <additionalInfo xmlns=''>
         <portgroup>
            <key>{{$portgroup/vim25:key/text()}}</key>
            <hostId>{{data($host/@qs:id)}}</hostId>
            <vSwitchKey>{{$vswitch/vim25:key/text()}}</vSwitchKey>
         </portgroup>
      </additionalInfo>
}};

";

      /// <summary>
      /// Same branching as the category output tail, except that it calls the one-argument
      /// GetTagByObject; $doc must be a document node bound by the preceding body, which ends with
      /// return.
      /// </summary>
      public const string ALL_TAG_ASSIGNMENTS_OUTPUT_SELECTION_SHARED_CODE = @"
   if ($doc/fn:local-name(/*) = 'Network') then
      let $networkName := data($doc/*/name)
      for $host in $doc/*/host
         return
            <entity id='{{$doc/*/@qs:id}}' name='{{$doc/*/vim25:name/text()}}' xmlns=''>
               {{local:GetPortGroupInfoByNetwork($networkName, $host/@xlink:href)}}
               {{local:GetTagByObject($doc/*/@qs:id)}}
            </entity>
   else if ($doc/fn:local-name(/*) = 'VirtualMachine') then
      <entity id='{{$doc/*/@qs:id}}' name='{{$doc/*/vim25:name/text()}}' xmlns=''>
         <additionalInfo xmlns=''>
            <isTemplate>{{$doc/*/vim25:config/vim25:template/text()}}</isTemplate>
         </additionalInfo>
         {{local:GetTagByObject($doc/*/@qs:id)}}
      </entity>
   else
      <entity id='{{$doc/*/@qs:id}}' name='{{$doc/*/vim25:name/text()}}' xmlns=''>
         {{local:GetTagByObject($doc/*/@qs:id)}}
      </entity>
";

      // command constants
      public const string ALL_TAG_ASSIGNMENTS_V50 = ALL_TAG_ASSIGNMENTS_SHARED_PREFIX_CODE + @"
let $docs := doc('.')[xhive:metadata(., 'tags') and fn:ends-with(*/@qs:id, '{0}')]
for $doc in $docs
   return
" + ALL_TAG_ASSIGNMENTS_OUTPUT_SELECTION_SHARED_CODE;

      // IMPORTANT NOTE
      // limitation in XQuery to return document node -> cannot be wrapped into some element -> 
      // funtion is declared that is not taking uri param value from the end of xquery but must be defined within xquery code
      // currently there is no mechanism to filter by objectId
      public const string ALL_TAG_ASSIGNMENTS_V60 = ALL_TAG_ASSIGNMENTS_SHARED_PREFIX_CODE + @"
for $tagAssociation in doc('/tagging')//is:TagAssociation[fn:empty(xhive:metadata(., 'deleted'))]
let $objectUriId := $tagAssociation/is:object/@xlink:href
let $doc := doc('/')[(*/@qs:id=$objectUriId or */@qs:resource=$objectUriId) and fn:ends-with(*/@qs:id, '{0}')]
   return
" + ALL_TAG_ASSIGNMENTS_OUTPUT_SELECTION_SHARED_CODE;

      /// <summary>
      /// Formats with {0} as a suffix matched against each tag's qs:id with fn:ends-with. No
      /// default element namespace is declared here, so the constructed tag elements are in no
      /// namespace even without the xmlns='' reset that the vim25-default queries need. Each tag is
      /// paired with the category its category link points to.
      /// </summary>
      public const string ALL_TAGS = @"
declare namespace qs = 'urn:evteto:queryservice';
declare namespace is = 'urn:inventoryservice';
declare namespace xlink = 'http://www.w3.org/1999/xlink';

import module namespace tagging = 'urn:evteto:queryservice:tagging' at '/builtin-functions/tagging';

let $tags := /is:InventoryServiceTag[fn:ends-with(@qs:id, '{0}')]
for $tag in $tags
let $category := /is:InventoryServiceCategory[@qs:id = $tag/is:category/@xlink:href]
   return
      <tag id='{{$tag/@qs:id}}'>
         <category id='{{$category/@qs:id}}'>
            <name>{{$category/is:info/is:name/text()}}</name>
         </category>
         <name>{{$tag/is:info/is:name/text()}}</name>
         <description>{{$tag/is:info/is:description/text()}}</description>
      </tag>
";

      /// <summary>
      /// {0} is a comma-separated list of quoted tag ids, for example 'a','b', which the
      /// parentheses turn into a sequence; a tag is returned when its qs:id equals any of them.
      /// </summary>
      public const string TAGS_BY_ID = @"
declare namespace qs = 'urn:evteto:queryservice';
declare namespace is = 'urn:inventoryservice';
declare namespace xlink = 'http://www.w3.org/1999/xlink';
declare namespace functx = 'http://www.functx.com'; 

declare function functx:is-value-in-sequence 
  ( $value as xs:anyAtomicType? ,
    $seq as xs:anyAtomicType* )  as xs:boolean {{
       
   $value = $seq
}} ;

let $tagsIdList := ({0})
let $tags := /is:InventoryServiceTag[functx:is-value-in-sequence(@qs:id, $tagsIdList)]

for $tag in $tags
   let $category := /is:InventoryServiceCategory[@qs:id = $tag/is:category/@xlink:href]
   return
      <tag id='{{$tag/@qs:id}}'>
         <category id='{{$category/@qs:id}}'>
            <name>{{$category/is:info/is:name/text()}}</name>
         </category>
         <name>{{$tag/is:info/is:name/text()}}</name>
         <description>{{$tag/is:info/is:description/text()}}</description>
      </tag>
";

      /// <summary>
      /// {0} is one category id placed inside quotes, and every tag whose category link equals that
      /// category's qs:id is returned. If no category has that id, $category is empty and the
      /// predicate matches no tag.
      /// </summary>
      public const string TAGS_BY_CATEGORY = @"
declare namespace qs = 'urn:evteto:queryservice';
declare namespace is = 'urn:inventoryservice';
declare namespace xlink = 'http://www.w3.org/1999/xlink';

import module namespace tagging = 'urn:evteto:queryservice:tagging' at '/builtin-functions/tagging';

let $category := /is:InventoryServiceCategory[@qs:id = '{0}']
let $tags := /is:InventoryServiceTag[is:category/@xlink:href = $category/@qs:id]
for $tag in $tags
   return
      <tag id='{{$tag/@qs:id}}'>
         <category id='{{$category/@qs:id}}'>
            <name>{{$category/is:info/is:name/text()}}</name>
         </category>
         <name>{{$tag/is:info/is:name/text()}}</name>
         <description>{{$tag/is:info/is:description/text()}}</description>
      </tag>
";

      /// <summary>
      /// {0} is a suffix matched against category qs:id. Besides name and description, each
      /// category reports its cardinality and an entityTypes element holding one entityType per
      /// associableEntityType, with that element's children copied inside.
      /// </summary>
      public const string ALL_CATEGORIES = @"
declare namespace qs = 'urn:evteto:queryservice';
declare namespace is = 'urn:inventoryservice';

import module namespace tagging = 'urn:evteto:queryservice:tagging' at '/builtin-functions/tagging';

let $categories := /is:InventoryServiceCategory[fn:ends-with(@qs:id, '{0}')]
for $category in $categories
   return
    <category id='{{$category/@qs:id}}'>         
      <name>{{$category/is:info/is:name/text()}}</name>
      <description>{{$category/is:info/is:description/text()}}</description>
      <cardinality>{{$category/is:info/is:cardinality/text()}}</cardinality>
      <entityTypes>
      {{
         for $entityType in $category/is:info/is:associableEntityType
           return <entityType>{{$entityType/*}}</entityType>
      }}
      </entityTypes>
    </category>
";

      /// <summary>
      /// {0} is a list of quoted category ids forming a sequence; the output for each category has
      /// the same shape as ALL_CATEGORIES.
      /// </summary>
      public const string CATEGORIES_BY_ID = @"
declare namespace qs = 'urn:evteto:queryservice';
declare namespace is = 'urn:inventoryservice';
declare namespace xlink = 'http://www.w3.org/1999/xlink';
declare namespace functx = 'http://www.functx.com'; 

declare function functx:is-value-in-sequence 
  ( $value as xs:anyAtomicType? ,
    $seq as xs:anyAtomicType* )  as xs:boolean {{
       
   $value = $seq
}} ;

let $categoryIdList := ({0})
let $categories := /is:InventoryServiceCategory[functx:is-value-in-sequence(@qs:id, $categoryIdList)]

for $category in $categories
   return
      <category id='{{$category/@qs:id}}'>
         <name>{{$category/is:info/is:name/text()}}</name>
         <description>{{$category/is:info/is:description/text()}}</description>
         <cardinality>{{$category/is:info/is:cardinality/text()}}</cardinality>      
            <entityTypes>
            {{
               for $entityType in $category/is:info/is:associableEntityType
                  return <entityType>{{$entityType/*}}</entityType>
            }}
         </entityTypes>   
      </category>
";

      /// <summary>
      /// Uses the same lookup as the port group assignment query, with {0} as the port group key
      /// and {1} as the host id. It returns only the qs:id attribute of the matching network, or
      /// nothing when no network of that host has the port group's name.
      /// </summary>
      public const string NETWORK_BY_PORTGROUP = @"
declare namespace qs = 'urn:evteto:queryservice';
declare namespace is = 'urn:inventoryservice';
declare namespace vim25='urn:vim25';
declare default element namespace 'urn:vim25';
declare namespace xlink='http://www.w3.org/1999/xlink';

declare function local:GetNetworkByPortGroup($portgroup, $host) {{
   let $networkIds := $host/network/@xlink:href
   let $network := //Network[@qs:id = $networkIds and name = $portgroup/spec/name]
   return $network
}};

let $portgroupKey := '{0}'
let $host := //HostSystem[@qs:id = '{1}']
let $portgroup := $host/config/network/portgroup[key = $portgroupKey]
let $network := local:GetNetworkByPortGroup($portgroup, $host)
return $network/@qs:id
";

      /// <summary>
      /// {0} is a list of quoted tag ids, {1} an id suffix for documents, and {2} a path step from
      /// each document node to the wanted root element. {3} is a clause such as one of the filter
      /// constants below, already formatted with its own {0}, because text passed as an argument is
      /// not formatted again. Documents with 'tags' metadata are kept when that metadata text
      /// contains the tag id, and the qs:id of each entity that survives is returned; an entity
      /// carrying two listed tags comes back once per tag.
      /// </summary>
      public const string ENTITIES_BY_TAG_V50 = @"
declare namespace qs = 'urn:evteto:queryservice';
declare namespace is = 'urn:inventoryservice';
declare namespace vim25='urn:vim25';
declare default element namespace 'urn:vim25';
declare namespace xlink='http://www.w3.org/1999/xlink';

import module namespace tagging = 'urn:evteto:queryservice:tagging' at '/builtin-functions/tagging';

let $tags := ({0})
let $docs := doc('.')[xhive:metadata(., 'tags') and fn:ends-with(*/@qs:id, '{1}')]

for $tag in $tags
for $entity in $docs[fn:contains(./xhive:metadata(., 'tags'),$tag)]/{2}
{3}
   return $entity/@qs:id
";

      /// <summary>
      /// Takes the same placeholders as ENTITIES_BY_TAG_V50, but entities come from TagAssociation
      /// records in doc('/tagging') that have no 'deleted' metadata and point at the tag. The
      /// object link is matched against either the qs:id or the qs:resource of the {2} element,
      /// whose qs:id must also end with {1}. Because {3} follows the let of $entity, filters can
      /// read $entity; an association whose object is not such an element leaves $entity empty and
      /// yields no id.
      /// </summary>
      public const string ENTITIES_BY_TAG_V60 = @"
declare namespace qs = 'urn:evteto:queryservice';
declare namespace is = 'urn:inventoryservice';
declare namespace vim25='urn:vim25';
declare default element namespace 'urn:vim25';
declare namespace xlink='http://www.w3.org/1999/xlink';

import module namespace tagging = 'urn:evteto:queryservice:tagging' at '/builtin-functions/tagging';

let $tags := ({0})
for $tagId in $tags
for $tagAssociation in doc('/tagging')//is:TagAssociation[fn:empty(xhive:metadata(., 'deleted')) and is:tag/@xlink:href=$tagId]

let $objectUriId := $tagAssociation/is:object/@xlink:href
let $entity := doc('/')/{2}[(@qs:id=$objectUriId or @qs:resource=$objectUriId) and fn:ends-with(@qs:id, '{1}')]
{3}

  return $entity/@qs:id
";


      /// <summary>
      /// Clause for {3} of the entity-by-tag queries, formatted first with {0} as a host or parent
      /// id. It keeps a VM when its runtime host link equals {0} or that host's parent link does,
      /// so a VM on host H whose parent is P passes for {0} = H and for {0} = P.
      /// </summary>
      public const string VM_BY_PARENT_FILTER = @"
let $vm := $entity
let $host := //HostSystem[@qs:id = $vm/runtime/host/@xlink:href]
where ($vm/runtime/host/@xlink:href = '{0}' or $host/parent/@xlink:href = '{0}')
";

      /// <summary>
      /// Keeps a VM when any of its datastore links equals {0}; general comparison over the link
      /// sequence makes a single match enough.
      /// </summary>
      public const string VM_BY_DATASTORE_FILTER = @"
let $vm := $entity
where $vm/datastore/@xlink:href = '{0}'
";

      /// <summary>
      /// Keeps a host whose parent link equals {0}; like the other filters, it relies on the outer
      /// query having bound $entity before it.
      /// </summary>
      public const string HOST_BY_PARENT_FILTER = @"
let $host := $entity
where $host/parent/@xlink:href = '{0}'
";

      /// <summary>
      /// {0} is the tag id list and {1} the id suffix. Only Network roots of tagged documents are
      /// used. For each tag and each host link on a network, it reports the host's port group named
      /// like the network, with its virtual switch, as a portgroup element, so one network on two
      /// hosts gives two elements per matching tag.
      /// </summary>
      public const string PORT_GROUPS_BY_TAG_V50 = @"
declare namespace qs = 'urn:evteto:queryservice';
declare namespace is = 'urn:inventoryservice';
declare namespace vim25='urn:vim25';
declare default element namespace 'urn:vim25';
declare namespace xlink='http://www.w3.org/1999/xlink';

import module namespace tagging = 'urn:evteto:queryservice:tagging' at '/builtin-functions/tagging';

let $tags := ({0})
let $docs := doc('.')[xhive:metadata(., 'tags') and fn:ends-with(*/@qs:id, '{1}')]

for $tag in $tags
for $network in $docs[fn:contains(./xhive:metadata(., 'tags'),$tag)]/Network
   let $networkName := data($network/name)
   for $hostLink in $network/host
      let $host := //HostSystem[@qs:id = $hostLink/@xlink:href]
      let $portgroup := $host/config/network/portgroup[spec/name = $networkName]
      let $vswitch := $host/config/network/vswitch[fn:ends-with($portgroup/vswitch/@xlink:href, @qs:id)]
      return
         <portgroup xmlns=''>
            <key>{{$portgroup/vim25:key/text()}}</key>
            <hostId>{{data($host/@qs:id)}}</hostId>
            <vSwitchKey>{{$vswitch/vim25:key/text()}}</vSwitchKey>
         </portgroup>
";

      /// <summary>
      /// Association-based counterpart of PORT_GROUPS_BY_TAG_V50, with the same placeholders and
      /// output. Network documents are reached through TagAssociation records with no 'deleted'
      /// metadata for each tag, matched by qs:id or qs:resource, and kept only if their qs:id ends
      /// with {1}.
      /// </summary>
      public const string PORT_GROUPS_BY_TAG_V60 = @"
declare namespace qs = 'urn:evteto:queryservice';
declare namespace is = 'urn:inventoryservice';
declare namespace vim25='urn:vim25';
declare default element namespace 'urn:vim25';
declare namespace xlink='http://www.w3.org/1999/xlink';

import module namespace tagging = 'urn:evteto:queryservice:tagging' at '/builtin-functions/tagging';

let $tags := ({0})
for $tagId in $tags
for $tagAssociation in doc('/tagging')//is:TagAssociation[fn:empty(xhive:metadata(., 'deleted')) and is:tag/@xlink:href=$tagId]

let $objectUriId := $tagAssociation/is:object/@xlink:href
for $network in doc('/')/Network[(@qs:id=$objectUriId or @qs:resource=$objectUriId) and fn:ends-with(@qs:id, '{1}')]
   let $networkName := data($network/name)
   for $hostLink in $network/host
      let $host := //HostSystem[@qs:id = $hostLink/@xlink:href]
      let $portgroup := $host/config/network/portgroup[spec/name = $networkName]
      let $vswitch := $host/config/network/vswitch[fn:ends-with($portgroup/vswitch/@xlink:href, @qs:id)]
      return
         <portgroup xmlns=''>
            <key>{{$portgroup/vim25:key/text()}}</key>
            <hostId>{{data($host/@qs:id)}}</hostId>
            <vSwitchKey>{{$vswitch/vim25:key/text()}}</vSwitchKey>
         </portgroup>
";
   }
}
